// Stand-in for the Unity engine: Unity is not rebuilt and no package serves it.
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Quaternion
{
    public static Quaternion identity;
}

public enum ForceMode { Impulse }

public enum KeyCode { None, W }

public static class Time
{
    public static float deltaTime = 0.02f;
}

public static class Input
{
    public static float axis;
    public static KeyCode key;
    public static float GetAxis(string name) => axis;
    public static bool GetKeyDown(KeyCode k) => k == key;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public Transform transform = new();
    public List<Component> components = new();
    public GameObject() => scene.Add(this);
    public T AddComponent<T>() where T : Component, new()
    {
        T c = new T { gameObject = this };
        components.Add(c);
        return c;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string name, params object[] args) => components.ForEach(c => c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args));
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        GameObject o = new();
        o.transform.position = position;
        foreach (Component c in original.components)
        {
            Component copy = (Component)c.MemberwiseClone();
            copy.gameObject = o;
            o.components.Add(copy);
        }
        return o;
    }
    /// <summary>
    /// Removes the object from the scene at once, whereas Unity destroys it only after the current
    /// frame's updates.
    /// </summary>
    public static void Destroy(GameObject o) => GameObject.scene.Remove(o);
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Transform
{
    public Vector3 position;
    public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    /// <summary>
    /// Ignores the mode and the mass and adds the force straight to the velocity, whereas Unity's
    /// Impulse mode changes the velocity by the force divided by the mass.
    /// </summary>
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}

public class Collision
{
    public Collider collider;
}

public class Animator : Component
{
    public Dictionary<string, object> values = new();
    public void SetFloat(string name, float value) => values[name] = value;
    public void SetBool(string name, bool value) => values[name] = value;
}
