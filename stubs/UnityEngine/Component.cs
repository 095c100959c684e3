// Stand-in for the Unity engine's UnityEngine.Component (Unity is the host and is not rebuilt).
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal override void OnDestroyed()
        {
            destroyed = true;
            if (!gameObject.destroyed && !(this is Transform))
            {
                gameObject.Remove(this);
            }
        }
    }
}
