// Plain stand-in for Unity's UI image.
namespace UnityEngine.UI;

public class Image : MonoBehaviour
{
    public Sprite sprite;
    public Color color = Color.white;
}
