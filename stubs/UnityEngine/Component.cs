// Stand-in for the Unity engine: Component, Transform and Behaviour.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
  public class Component : Object {
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() {
      return gameObject.GetComponent<T>();
    }
  }

  // Position and rotation are kept in world space; foreach walks the direct children.
  public class Transform : Component, IEnumerable {
    readonly List<Transform> children = new List<Transform>();

    public Vector3 position { get; set; }
    public Quaternion rotation { get; set; } = Quaternion.identity;
    public Transform parent { get; private set; }

    public void SetParent(Transform parent) {
      this.parent?.children.Remove(this);
      this.parent = parent;
      parent?.children.Add(this);
    }

    public void LookAt(Transform target) {
      rotation = Quaternion.LookRotation(target.position - position);
    }

    public IEnumerator GetEnumerator() {
      return children.GetEnumerator();
    }
  }

  public class Behaviour : Component {
    public bool enabled { get; set; } = true;
  }
}
