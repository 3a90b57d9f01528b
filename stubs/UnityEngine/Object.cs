// Stand-in for Unity's object model: Object, GameObject, Component, Behaviour, MonoBehaviour and
// Transform. A scene is the GameObjects made since the last level load (see Runtime).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string ownName;
        internal bool destroyed;

        public virtual string name { get { return ownName; } set { ownName = value; } }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        /// <summary>A destroyed object equals null, as in Unity.</summary>
        public static bool operator ==(Object a, Object b) { return IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Only a GameObject can be copied here, and a Component throws InvalidCastException.
            // Unity instead copies the Component's GameObject and returns the copy's component.
            GameObject copy = Runtime.Clone((GameObject)original);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        public static void Destroy(Object obj) { Destroy(obj, 0); }
        public static void Destroy(Object obj, float t) { if (obj) Runtime.ScheduleDestroy(obj, t); }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool inScene;
        public string tag = "Untagged";
        public Transform transform { get; private set; }

        /// <summary>A new GameObject belongs to the current scene; Runtime.Prefab keeps one out of it.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Runtime.objects.Add(this);
            inScene = true;
        }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public GameObject gameObject { get { return this; } }

        public void SetActive(bool value)
        {
            active = value;
            if (value) Runtime.Wake(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Runtime.Wake(this);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public Component GetComponent(string type)
        {
            return components.FirstOrDefault(c => c.GetType().Name == type);
        }

        public static GameObject Find(string name)
        {
            return Runtime.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public static GameObject FindWithTag(string tag)
        {
            // A tag that is not defined gives null here, unlike Unity, which throws.
            return Runtime.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }

        /// <summary>A copy made by Instantiate: fields copied as they are, then set up anew.</summary>
        internal virtual Component CloneFor(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain flag here: changing it calls no OnEnable or OnDisable, unlike Unity.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>Calls the named method of this script after time seconds of scaled time.</summary>
        public void Invoke(string methodName, float time) { Runtime.invokes.Add(new Runtime.Pending(this, methodName, Time.time + time)); }

        /// <summary>Runs the routine up to its first yield now; the rest runs as its waits end.</summary>
        public void StartCoroutine(IEnumerator routine) { Runtime.Resume(new Runtime.Routine(this, routine)); }

        public static void print(object message) { Debug.Log(message); }

        internal override Component CloneFor(GameObject owner)
        {
            MonoBehaviour copy = (MonoBehaviour)base.CloneFor(owner);
            copy.awoken = copy.started = false;
            return copy;
        }

        /// <summary>Calls a message such as Start or OnTriggerEnter if the script has it, whatever its access.</summary>
        internal void Send(string message, params object[] args)
        {
            MethodInfo method = Runtime.FindMethod(GetType(), message);
            if (method == null) return;
            try { method.Invoke(this, method.GetParameters().Length == args.Length ? args : new object[0]); }
            catch (TargetInvocationException e)
            {
                Debug.Log("exception in " + GetType().Name + "." + message + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
    }

    public class Transform : Component
    {
        Vector3 ownPosition;
        Transform ownParent;
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// Turning a transform here neither turns its children nor moves them round it, unlike
        /// Unity.
        /// </summary>
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 forward { get { return rotation * Vector3.forward; } }

        /// <summary>World position; moving a transform moves its children with it.</summary>
        public Vector3 position
        {
            get { return ownPosition; }
            set
            {
                Vector3 delta = value - ownPosition;
                ownPosition = value;
                foreach (Transform child in children) child.position = child.position + delta;
            }
        }

        public Transform parent
        {
            get { return ownParent; }
            set
            {
                if (ownParent != null) ownParent.children.Remove(this);
                ownParent = value;
                if (value != null) value.children.Add(this);
            }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle) { rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle); }

        public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }

        /// <summary>The descendant at a path of child names such as "Gun/muzzleFlash", active or not.</summary>
        public Transform Find(string path)
        {
            Transform found = this;
            foreach (string part in path.Split('/'))
            {
                found = found.children.FirstOrDefault(c => c.gameObject.name == part);
                if (found == null) return null;
            }
            return found;
        }
    }
}
