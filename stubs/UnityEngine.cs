// Stand-in for the Unity engine, which does not run here: only the members the scripts use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// This stub only sets the flag. Unity's SetActive also calls OnEnable or OnDisable on the
        /// object's enabled behaviours.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // How the host runs OnEnable, Start and Update: on each enabled behaviour of an active object.
        public void SendMessage(string methodName)
        {
            if (!activeSelf)
            {
                return;
            }
            foreach (var behaviour in components.OfType<MonoBehaviour>().Where(b => b.enabled))
            {
                behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
            }
        }
    }

    public class Component { public GameObject gameObject; }

    public class Behaviour : Component { public bool enabled = true; }

    public class MonoBehaviour : Behaviour { }

    public class Rigidbody : Component { public bool isKinematic; }

    public class Texture { }

    public class Material { public Texture mainTexture; }

    public class AudioSource : Behaviour { public float volume = 1; }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    /// <summary>
    /// This stub makes deltaTime a settable field, so callers choose each frame's length. In Unity
    /// it is read-only and set by the engine.
    /// </summary>
    public static class Time { public static float deltaTime; }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction listeners;

        public void AddListener(UnityAction call) => listeners += call;

        public void RemoveListener(UnityAction call) => listeners -= call;

        public void Invoke() => listeners?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }

    public class Slider : MonoBehaviour { public float value; }

    public class Button : MonoBehaviour { public Events.UnityEvent onClick = new Events.UnityEvent(); }
}
