// Plain stand-in for the Unity engine: only what src/ and example/ call.
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object { public string name; }
public class Sprite : Object { }
public class AudioClip : Object { }
public enum ForceMode2D { Impulse }

public struct Vector2 {
    public float x, y;
    public static Vector2 up => new() { y = 1 };
    public static Vector2 operator *(Vector2 v, float f) => new() { x = v.x * f, y = v.y * f };
}

public class GameObject : Object {
    public string tag;
    List<Component> components = new();

    public T AddComponent<T>() where T : Component, new() {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, object value = null) {
        foreach (var component in components) {
            var method = component.GetType().GetMethod(methodName, Instance | Public | NonPublic);
            method?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component : Object {
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class SpriteRenderer : Component { public Sprite sprite; }
public class Collider2D : Component { public bool isTrigger; }
public class BoxCollider2D : Collider2D { }
public class Collision2D { public GameObject gameObject; }

public class Rigidbody2D : Component {
    public Vector2 velocity;
    public bool isKinematic;

    /// <summary>
    /// The stub adds the force straight to velocity and ignores mode, unlike Unity, where an
    /// impulse changes velocity by the force divided by the body's mass.
    /// </summary>
    public void AddForce(Vector2 force, ForceMode2D mode) {
        velocity.x += force.x;
        velocity.y += force.y;
    }
}

public class AudioSource : Component {
    public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound: " + clip.name);
}
