// Stand-in for the Unity engine: UnityEngine.Object, the base of what a scene holds.
namespace UnityEngine {
  public class Object {
    public string name { get; set; }

    public static implicit operator bool(Object exists) {
      return !ReferenceEquals(exists, null);
    }

    public override string ToString() {
      return name + " (" + GetType().FullName + ")";
    }
  }
}
