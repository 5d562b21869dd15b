// Stand-in for the Unity engine: Time, Debug and Resources.
using System;
using System.Linq;

namespace UnityEngine {
  public static class Time {
    public static float deltaTime { get; internal set; }
    public static float timeScale { get; set; } = 1f;
  }

  public static class Debug {
    public static void Log(object message) {
      Console.WriteLine(message);
    }

    public static void LogError(object message) {
      Console.Error.WriteLine(message);
    }
  }

  public static class Resources {
    // The open scene's objects and components of the type, inactive ones too.
    public static Object[] FindObjectsOfTypeAll(Type type) {
      return GameObject.scene.SelectMany(o => o.components.Prepend<Object>(o)).Where(type.IsInstanceOfType).ToArray();
    }
  }
}
