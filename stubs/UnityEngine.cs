// Plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;

    public T GetComponent<T>()
    {
        return gameObject.components.OfType<T>().First();
    }
}

public class GameObject
{
    internal List<MonoBehaviour> components = new();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        // Unity runs Awake only on the added component, but this stub sends Awake again to every
        // component on the object.
        SendMessage("Awake");
        return component;
    }

    public void SendMessage(string methodName)
    {
        foreach (MonoBehaviour component in components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public class Sprite
{
    public string name;
}

public struct Color
{
    public static Color white = new() { r = 1, g = 1, b = 1, a = 1 };
    public static Color red = new() { r = 1, a = 1 };
    public float r, g, b, a;

    public static Color Lerp(Color x, Color y, float t)
    {
        return new() { r = x.r + (y.r - x.r) * t, g = x.g + (y.g - x.g) * t, b = x.b + (y.b - x.b) * t, a = x.a + (y.a - x.a) * t };
    }
}
