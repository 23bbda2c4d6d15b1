/*
 * Counts right and wrong grid clicks in a single instance that Awake publishes as Manager.Ins.
 */
using UnityEngine;

public class Manager : MonoBehaviour
{
    public static Manager Ins;
    public int hits, misses;

    void Awake()
    {
        Ins = this;
    }

    public void OnGridClicked(bool right)
    {
        if (right)
        {
            hits++;
        }
        else
        {
            misses++;
        }
    }
}
