// A stand-in for the Unity engine: only what the game's scripts call, with no rendering and no physics beyond AddForce.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        public bool destroyed;

        /// <summary>
        /// Destroy only sets a flag here and the object stays listed, unlike Unity, which removes
        /// it after the current frame.
        /// </summary>
        public static void Destroy(Object obj) => obj.destroyed = true;
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        public Transform transform = new Transform();

        public GameObject(string name) => this.name = name;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform
    {
        /// <summary>
        /// Up is fixed at (0, 1) here, unlike Unity, where it follows the object's rotation.
        /// </summary>
        public Vector2 up = new Vector2(0f, 1f);
    }

    public class SpriteRenderer : Component
    {
        public int sortingOrder;
    }

    public class Collider2D : Component
    {
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public class Rigidbody2D : Component
    {
        public float mass = 1f;
        public Vector2 velocity;

        /// <summary>
        /// Velocity changes at once by force × 0.02 / mass here, unlike Unity, which applies the
        /// force during the next physics step.
        /// </summary>
        public void AddForce(Vector2 force) => velocity = velocity + force * (0.02f / mass);
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);

        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
    }

    public static class Input
    {
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static readonly HashSet<string> keysDown = new HashSet<string>();
        public static readonly HashSet<int> buttonsDown = new HashSet<int>();

        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);

        public static bool GetKeyDown(string name) => keysDown.Contains(name);

        public static bool GetMouseButtonDown(int button) => buttonsDown.Contains(button);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Mathf
    {
        public static float Ceil(float f) => (float)System.Math.Ceiling(f);
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        private const string path = "PlayerPrefs.txt";

        private static Dictionary<string, int> Load() => File.Exists(path)
            ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue) => Load().GetValueOrDefault(key, defaultValue);

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> prefs = Load();
            prefs[key] = value;
            File.WriteAllLines(path, prefs.Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;

        /// <summary>
        /// Only the name is recorded here, unlike Unity, which loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
