// Stand-in for the Unity engine: MonoBehaviour, its coroutines, and the message methods it is sent.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
  public class Coroutine {
  }

  public class MonoBehaviour : Behaviour {
    internal static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
    internal bool started;

    // Runs the routine at once up to its first yield; the frame loop resumes it once a frame.
    public Coroutine StartCoroutine(IEnumerator routine) {
      if (routine.MoveNext()) coroutines.Add(routine);
      return new Coroutine();
    }

    public static void print(object message) {
      Debug.Log(message);
    }

    // Message methods are private and found by name, as Unity finds them.
    internal static void Send(Component target, string message) {
      MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
      method?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
    }
  }
}
