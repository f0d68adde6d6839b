// A plain stand-in for the Unity engine: only the members that are called.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y;
        public Vector3(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Quaternion { public static Quaternion identity; }

    public class Object
    {
        public string name;

        /// <summary>
        /// Unity places the clone at position and adds (Clone) to its name; this stub ignores
        /// position and rotation.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent)
        {
            GameObject copy = new GameObject(original.name);
            copy.transform.SetParent(parent);
            return copy;
        }
    }

    public class MonoBehaviour : Object { }

    public class GameObject : Object
    {
        public Transform transform;
        public GameObject(string name) { this.name = name; transform = new Transform { gameObject = this }; }
    }

    public class Transform
    {
        public GameObject gameObject;
        public Transform parent;
        public Vector3 localPosition;
        List<Transform> children = new();

        public void SetParent(Transform parent) { this.parent = parent; parent.children.Add(this); }
        public Transform Find(string name) { return children.Find(child => child.gameObject.name == name); }
    }
}
