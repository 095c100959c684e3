// Stand-in for the Unity engine's UnityEngine.Transform: positions, rotations and parents (Unity is the host and is not rebuilt).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        private Transform parentTransform;

        public Vector3 localPosition;

        public Quaternion localRotation = Quaternion.identity;

        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                if ((object)parentTransform != null)
                {
                    parentTransform.children.RemoveAll(t => ReferenceEquals(t, this));
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
                rotation = worldRotation;
                position = worldPosition;
            }
        }

        public Vector3 position
        {
            // The world position here ignores the parents' localScale, while Unity scales
            // localPosition by the parent's scale before rotating and offsetting it.
            get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
            set { localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }
    }
}
