// Stand-in for the Unity engine's UnityEngine.GameObject (Unity is the host and is not rebuilt).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();

        private readonly List<Component> components = new List<Component>();

        private bool active = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            Transform t = new Transform();
            t.gameObject = this;
            components.Add(t);
            all.Add(this);
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            // Only the flag changes here, while Unity also calls OnEnable or OnDisable on the
            // object's behaviours.
            active = value;
        }

        public T AddComponent<T>() where T : Component
        {
            T component = (T)System.Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            components.Add(component);
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null)
            {
                PlayerLoop.Add(behaviour);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (!c.destroyed && c is T)
                {
                    return (T)(object)c;
                }
            }
            return default(T);
        }

        public static GameObject Find(string name)
        {
            // Only an exact whole-name match is found here, while Unity also reads a name
            // containing '/' as a path through the hierarchy.
            return all.FirstOrDefault(go => !go.destroyed && go.activeInHierarchy && go.name == name);
        }

        internal void Remove(Component component)
        {
            components.RemoveAll(c => ReferenceEquals(c, component));
        }

        internal override void OnDestroyed()
        {
            foreach (Transform child in transform.children.ToList())
            {
                child.gameObject.OnDestroyed();
            }
            foreach (Component c in components.ToList())
            {
                c.OnDestroyed();
            }
            transform.parent = null;
            all.RemoveAll(go => ReferenceEquals(go, this));
            destroyed = true;
        }
    }
}
