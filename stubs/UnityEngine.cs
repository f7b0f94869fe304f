// Stand-in for Unity, the game's engine, which is not here.
namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public static readonly Vector3 zero;
}

public static class Debug
{
    public static void Log(object message)
    {
        // Writes to standard output in this stub, not to Unity's log.
        System.Console.WriteLine(message);
    }
}

public class Transform
{
    public Vector3 position;
}

public class Component
{
    public string name;
    public Transform transform = new();
    public Component parent;

    public T GetComponentInParent<T>() where T : Component
    {
        var component = this;
        while (component != null && component is not T)
        {
            component = component.parent;
        }
        return component as T;
    }
}
