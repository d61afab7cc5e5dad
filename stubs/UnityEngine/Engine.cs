// Stand-in for the Unity engine, not Unity itself: its objects and its frame work. A host builds
// a scene with new GameObject and AddComponent, sets the fields, then calls Frame: the new
// components get Awake, all of them, then Start, then every frame Update and the coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        private class Routine
        {
            public IEnumerator body;
            public int frame;
            public float time;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static int frameCount;
        private static KeyCode? pressedKey;
        private static bool hasPressed;
        internal static KeyCode? heldKey;
        internal static bool isKeyDown;

        public static bool HasQuit { get; internal set; }

        // Forgets the objects, coroutines, time and keys of the last scene
        public static void NewScene()
        {
            objects.Clear();
            unstarted.Clear();
            routines.Clear();
            frameCount = 0;
            Time.time = 0f;
            heldKey = null;
            hasPressed = false;
            HasQuit = false;
        }

        // The key is down in the next frame and held until the next Press or Release
        public static void Press(KeyCode key)
        {
            pressedKey = key;
            hasPressed = true;
        }

        public static void Release()
        {
            pressedKey = null;
            hasPressed = true;
        }

        public static void Frame(float deltaTime)
        {
            frameCount++;
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            isKeyDown = hasPressed && pressedKey != null;
            if (hasPressed)
            {
                heldKey = pressedKey;
                hasPressed = false;
            }

            List<MonoBehaviour> starting = new List<MonoBehaviour>(unstarted);
            unstarted.Clear();
            starting.ForEach(behaviour => Call(behaviour, "Awake"));
            starting.ForEach(behaviour => Call(behaviour, "Start"));
            // Update also reaches components of objects turned off with SetActive(false), which
            // Unity skips.
            foreach (GameObject gameObject in objects.ToArray())
            {
                foreach (Component component in gameObject.components.ToArray())
                {
                    Call(component, "Update");
                }
            }

            foreach (Routine routine in routines.ToArray())
            {
                if (routine.frame <= frameCount && Time.time >= routine.time && !Step(routine))
                {
                    routines.Remove(routine);
                }
            }
        }

        // Runs the coroutine to its first yield now, as Unity does, and resumes it in later frames
        internal static void Run(IEnumerator body)
        {
            Routine routine = new Routine { body = body };
            if (Step(routine))
            {
                routines.Add(routine);
            }
        }

        private static bool Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                return false;
            }

            routine.frame = frameCount + 1;
            routine.time = routine.body.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0f;
            return true;
        }

        private static void Call(Component component, string name)
        {
            if (component is MonoBehaviour)
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                component.GetType().GetMethod(name, flags, null, System.Type.EmptyTypes, null)?.Invoke(component, null);
            }
        }
    }

    public class Object
    {
        // Components of active objects only, as in Unity
        public static T[] FindObjectsOfType<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (GameObject gameObject in Engine.objects)
            {
                foreach (Component component in gameObject.components)
                {
                    if (component is T match && gameObject.activeSelf)
                    {
                        found.Add(match);
                    }
                }
            }
            return found.ToArray();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.Find(component => component is T) as T;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            // Awake waits for the next Frame here, while Unity calls it inside AddComponent on an
            // active object.
            if (component is MonoBehaviour behaviour)
            {
                Engine.unstarted.Add(behaviour);
            }
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Returns nothing here, unlike Unity, which returns a Coroutine handle.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Run(routine);
        }
    }
}
