// Stand-in for the Unity engine: GameObject, and the objects of the open scene.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
  /// <summary>
  /// Keeps every object in one scene list; SetActive only sets a flag, unlike Unity, which also
  /// sends OnEnable or OnDisable.
  /// </summary>
  public class GameObject : Object {
    internal static readonly List<GameObject> scene = new List<GameObject>();
    internal readonly List<Component> components = new List<Component>();

    public GameObject(string name) {
      this.name = name;
      transform = new Transform { gameObject = this };
      components.Add(transform);
      scene.Add(this);
    }

    public Transform transform { get; }
    public bool activeSelf { get; private set; } = true;
    public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

    public void SetActive(bool value) {
      activeSelf = value;
    }

    public static GameObject Find(string name) {
      return scene.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
    }

    public T GetComponent<T>() {
      return components.OfType<T>().FirstOrDefault();
    }

    public T AddComponent<T>() where T : Component, new() {
      T component = new T { gameObject = this };
      components.Add(component);
      MonoBehaviour.Send(component, "Awake");
      return component;
    }
  }
}
