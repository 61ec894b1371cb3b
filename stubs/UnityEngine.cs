// A plain stand-in for the Unity engine, the host of these scripts, which is not rebuilt here:
// only the members that the scripts, the start and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public string tag;

    public Transform transform { get { return gameObject.transform; } }

    public T GetComponent<T>()
    {
        return gameObject.GetComponent<T>();
    }
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour
{
    public static void print(object message)
    {
        Console.WriteLine(message);
    }
}

public class Transform : Component { }

public class Collider2D : Behaviour { }

public class Animator : Behaviour
{
    readonly Dictionary<string, bool> bools = new();

    public void SetBool(string name, bool value)
    {
        bools[name] = value;
    }

    public bool GetBool(string name)
    {
        return bools.TryGetValue(name, out bool value) && value;
    }
}

// The buttons that the host holds this frame, in place of a device.
public static class Input
{
    public static readonly HashSet<string> heldButtons = new();

    public static bool GetButton(string buttonName)
    {
        return heldButtons.Contains(buttonName);
    }
}

public class GameObject
{
    public Transform transform;
    readonly List<Component> components = new();

    public GameObject(string name, params Type[] components)
    {
        transform = new Transform { gameObject = this };
        foreach (Type type in components)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            this.components.Add(component);
        }
    }

    public T GetComponent<T>()
    {
        return components.OfType<T>().FirstOrDefault();
    }

    // Calls the method of that name, private ones too, on each component that has one.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }
}
