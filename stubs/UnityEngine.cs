// Stand-in for the Unity engine, the host program that runs the game's scripts. It holds only the
// types and members that the scripts call, and the engine behaviour they rely on: frames of 1/60 s,
// Start and Update, the mouse, trigger overlaps, Invoke, SendMessage, Destroy at the end of the
// frame and LoadLevel. Nothing is drawn; sounds and particles print a line when they play.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Advertisements
{
}

namespace UnityEngine.UI
{
}

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static void Destroy(Object obj)
        {
            if ((object)obj != null)
            {
                Engine.doomed.Add(obj);
            }
        }

        /// <summary>
        /// Unity accepts only root objects here and warns otherwise; this stub keeps whatever
        /// object it is given, child or not.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            Engine.kept.Add(target is Component ? ((Component)target).gameObject : (GameObject)target);
        }

        // A destroyed object compares equal to null, as the engine's objects do.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : (object)a == (object)b;
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return (object)this == other;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        /// <summary>
        /// Any string can be set as the tag here, while Unity throws for a tag that is not defined
        /// in the project.
        /// </summary>
        public string tag = "Untagged";
        public Transform transform;
        internal bool active = true;
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        /// <summary>
        /// Only this object's flag changes. No OnEnable or OnDisable is sent. Children of an
        /// inactive object still run and can still be found, unlike in Unity.
        /// </summary>
        public void SetActive(bool value)
        {
            active = value;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        // Adds each [RequireComponent] type that the object lacks first, as the engine does.
        public T AddComponent<T>() where T : Component, new()
        {
            // No Awake or OnEnable is sent when a script is added, unlike Unity. Start comes in
            // the first Frame that finds the script unstarted on an active object.
            foreach (RequireComponent require in typeof(T).GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (!components.Any(c => require.type.IsInstanceOfType(c)))
                {
                    Attach((Component)Activator.CreateInstance(require.type));
                }
            }
            return (T)Attach(new T());
        }

        Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // Calls the method on every script of the object; with value when it takes one parameter.
        public void SendMessage(string methodName, object value = null)
        {
            if (string.IsNullOrEmpty(methodName) || destroyed)
            {
                return;
            }
            bool received = false;
            foreach (MonoBehaviour script in GetComponents<MonoBehaviour>())
            {
                MethodInfo method = Engine.Method(script, methodName);
                if (method != null)
                {
                    received = true;
                    Engine.Call(script, method, method.GetParameters().Length == 1 ? new[] { value } : null);
                }
            }
            if (!received)
            {
                Console.WriteLine("no script on " + name + " has " + methodName);
            }
        }

        /// <summary>
        /// Only an exact name matches here, not a path such as Parent/Child as in Unity. Only the
        /// object's own active flag is checked.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o.name == name && o.active);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field: changing it sends no OnEnable or OnDisable, unlike Unity's property.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>
        /// The delay is rounded to whole frames, so 0.5 s asked in frame 10 runs in frame 40. A
        /// zero delay asked during Update runs later in the same Frame. A name with no method does
        /// nothing here, whereas Unity logs an error.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add(Tuple.Create(this, methodName, Engine.frame + (int)Math.Round(time / Time.deltaTime)));
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    // Transforms are not composed: a child's localPosition is its position.
    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
        /// <summary>
        /// Angles stay as set, so -30 reads back as -30; Unity's eulerAngles read back between 0
        /// and 360.
        /// </summary>
        public Vector3 eulerAngles;
        public Transform parent;

        public Vector3 localPosition
        {
            get { return position; }
            set { position = value; }
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 one
        {
            get { return new Vector3(1, 1, 1); }
        }

        public static Vector3 zero
        {
            get { return new Vector3(0, 0, 0); }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        /// <summary>
        /// The comparison is exact, while Unity's Vector3 == allows a small tolerance.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b)
        {
            return a.x == b.x && a.y == b.y && a.z == b.z;
        }

        public static bool operator !=(Vector3 a, Vector3 b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Vector3 && this == (Vector3)other;
        }

        public override int GetHashCode()
        {
            return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    // One pixel is one world unit: a screen point is the same world point.
    public class Camera
    {
        public static Camera main = new Camera();

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return position;
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition;
    }

    public static class Application
    {
        public static string loadedLevelName = "";

        public static void LoadLevel(string name)
        {
            Engine.nextLevel = name;
        }
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Every frame lasts exactly 1/60 s here; in Unity deltaTime varies from frame to frame.
        /// </summary>
        public const float deltaTime = 1f / 60;
    }

    public class ParticleSystem : Component
    {
        public void Play()
        {
            Console.WriteLine("particles " + name);
        }
    }

    public class AudioSource : Behaviour
    {
        public void Play()
        {
            Console.WriteLine("sound " + name);
        }
    }

    public class Animator : Behaviour
    {
    }

    public class Collider : Component
    {
    }

    /// <summary>
    /// Any two boxes raise OnTriggerEnter here, while Unity needs one of them to be a trigger and a
    /// Rigidbody on one side.
    /// </summary>
    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        public Vector3 center;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type type;

        public RequireComponent(Type type)
        {
            this.type = type;
        }
    }

    // The engine's own loop, which the player runs: one call of Frame is one frame.
    static class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Object> doomed = new List<Object>();
        internal static HashSet<GameObject> kept = new HashSet<GameObject>();
        internal static List<Tuple<MonoBehaviour, string, int>> invokes = new List<Tuple<MonoBehaviour, string, int>>();
        internal static string nextLevel;
        internal static int frame;
        static GameObject pressed;
        static GameObject held;
        static bool released;
        static HashSet<Tuple<GameObject, GameObject>> touching = new HashSet<Tuple<GameObject, GameObject>>();

        // Forgets every object and starts the named scene, as the player does when it starts.
        internal static void Start(string level)
        {
            objects.ToList().ForEach(Remove);
            doomed.Clear();
            kept.Clear();
            invokes.Clear();
            touching.Clear();
            pressed = held = null;
            frame = 0;
            Application.LoadLevel(level);
            Load();
        }

        /// <summary>
        /// Any object can be pressed here, with or without a collider; Unity sends mouse events
        /// only to objects that have one.
        /// </summary>
        internal static void Press(GameObject target)
        {
            pressed = target;
        }

        internal static void Release()
        {
            released = true;
        }

        /// <summary>
        /// One Frame runs Start, mouse events, Update, trigger events, due Invoke calls, destroys
        /// and a pending scene load in that order; Unity sends trigger events before mouse events
        /// and Update.
        /// </summary>
        internal static void Frame()
        {
            frame++;
            foreach (MonoBehaviour script in Scripts().Where(s => !s.started).ToList())
            {
                script.started = true;
                Call(script, "Start");
            }
            if (pressed != null)
            {
                held = pressed;
                pressed = null;
                // The mouse jumps to the pressed object's position, so a drag starts from its
                // centre; Unity never moves the mouse.
                Input.mousePosition = held.transform.position;
                Call(held, "OnMouseDown");
            }
            else if (held != null)
            {
                Call(held, "OnMouseDrag");
            }
            if (released && held != null)
            {
                Call(held, "OnMouseUp");
                held = null;
            }
            released = false;
            foreach (MonoBehaviour script in Scripts().Where(s => s.started).ToList())
            {
                Call(script, "Update");
            }
            Triggers();
            foreach (var invoke in invokes.Where(i => i.Item3 <= frame).ToList())
            {
                invokes.Remove(invoke);
                Call(invoke.Item1, invoke.Item2);
            }
            foreach (Object obj in doomed.ToList())
            {
                Remove(obj);
            }
            doomed.Clear();
            Load();
        }

        static IEnumerable<MonoBehaviour> Scripts()
        {
            return objects.Where(o => o.active).SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(s => s.enabled);
        }

        /// <summary>
        /// Only OnTriggerEnter is ever sent, never OnTriggerStay or OnTriggerExit, and rotation is
        /// ignored.
        /// </summary>
        static void Triggers()
        {
            var boxes = objects.Where(o => o.active && o.GetComponent<BoxCollider>() != null).ToList();
            var now = new HashSet<Tuple<GameObject, GameObject>>();
            for (int i = 0; i < boxes.Count; i++)
            {
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    var pair = Tuple.Create(boxes[i], boxes[j]);
                    if (Overlap(boxes[i], boxes[j]))
                    {
                        now.Add(pair);
                        if (!touching.Contains(pair))
                        {
                            Call(boxes[i], "OnTriggerEnter", boxes[j].GetComponent<BoxCollider>());
                            Call(boxes[j], "OnTriggerEnter", boxes[i].GetComponent<BoxCollider>());
                        }
                    }
                }
            }
            touching = now;
        }

        // Boxes overlap in x and y; touching edges don't count, and a box scaled to nothing touches
        // nothing.
        static bool Overlap(GameObject a, GameObject b)
        {
            return Overlap(a, b, c => c.x) && Overlap(a, b, c => c.y);
        }

        static bool Overlap(GameObject a, GameObject b, Func<Vector3, float> axis)
        {
            BoxCollider boxA = a.GetComponent<BoxCollider>();
            BoxCollider boxB = b.GetComponent<BoxCollider>();
            float sizeA = Math.Abs(axis(boxA.size) * axis(a.transform.localScale));
            float sizeB = Math.Abs(axis(boxB.size) * axis(b.transform.localScale));
            float gap = Math.Abs(axis(a.transform.position + boxA.center) - axis(b.transform.position + boxB.center));
            return sizeA > 0 && sizeB > 0 && gap < (sizeA + sizeB) / 2;
        }

        static void Remove(Object obj)
        {
            obj.destroyed = true;
            GameObject gameObject = obj as GameObject;
            if ((object)gameObject != null)
            {
                // Children under this object's transform are not destroyed with it, unlike in
                // Unity.
                objects.Remove(gameObject);
                gameObject.components.ForEach(c => c.destroyed = true);
            }
            else
            {
                ((Component)obj).gameObject.components.Remove((Component)obj);
            }
            invokes.RemoveAll(i => i.Item1.destroyed);
        }

        // A pending LoadLevel: every object goes but those kept and their children.
        static void Load()
        {
            string level = nextLevel;
            nextLevel = null;
            if (level == null)
            {
                return;
            }
            if (!Scenes.Has(level))
            {
                Console.WriteLine("no scene " + level);
                return;
            }
            foreach (GameObject gameObject in objects.Where(o => !Kept(o)).ToList())
            {
                Remove(gameObject);
            }
            Application.loadedLevelName = level;
            Console.WriteLine("scene " + level);
            Scenes.Make(level);
        }

        static bool Kept(GameObject gameObject)
        {
            for (Transform t = gameObject.transform; t != null; t = t.parent)
            {
                if (kept.Contains(t.gameObject))
                {
                    return true;
                }
            }
            return false;
        }

        internal static MethodInfo Method(MonoBehaviour script, string name)
        {
            return script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        // Calls the method on every enabled script of the object that has it.
        static void Call(GameObject target, string name, params object[] args)
        {
            // Disabled scripts are skipped here, including for trigger events, which Unity also
            // sends to disabled scripts.
            foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour>().Where(s => s.enabled && !s.destroyed))
            {
                MethodInfo method = Method(script, name);
                if (method != null)
                {
                    Call(script, method, args.Length > 0 ? args : null);
                }
            }
        }

        static void Call(MonoBehaviour script, string name)
        {
            MethodInfo method = Method(script, name);
            if (method != null && !script.destroyed)
            {
                Call(script, method, null);
            }
        }

        // An exception in a script is printed and the game goes on, as in the player.
        internal static void Call(MonoBehaviour script, MethodInfo method, object[] args)
        {
            try
            {
                method.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("error in " + script.GetType().Name + "." + method.Name + ": " + e.InnerException.Message);
            }
        }
    }
}
