// Stand-in for the Unity engine: the host's side that the Unity player keeps to itself: the build
// list, one frame step and a queued click.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
  public static class Host {
    // Scene name -> the code that makes its objects.
    public static readonly Dictionary<string, Action> buildList = new Dictionary<string, Action>();

    // A click in GUI coordinates for the next frame's OnGUI.
    public static void Click(float x, float y) {
      GUI.click = (x, y);
    }

    // Start once, Update, the coroutines running when the frame began, then OnGUI.
    public static void Frame(float step) {
      Time.deltaTime = step * Time.timeScale;
      IEnumerator[] running = MonoBehaviour.coroutines.ToArray();
      foreach (MonoBehaviour behaviour in Live()) {
        if (!behaviour.started && Loaded(behaviour)) {
          behaviour.started = true;
          MonoBehaviour.Send(behaviour, "Start");
        }
      }
      Send("Update");
      foreach (IEnumerator coroutine in running) {
        if (MonoBehaviour.coroutines.Contains(coroutine) && !coroutine.MoveNext()) MonoBehaviour.coroutines.Remove(coroutine);
      }
      Send("OnGUI");
      GUI.click = null;
    }

    static void Send(string message) {
      foreach (MonoBehaviour behaviour in Live()) {
        if (Loaded(behaviour)) MonoBehaviour.Send(behaviour, message);
      }
    }

    // Enabled behaviours of active objects; a scene loaded meanwhile drops the old scene's ones.
    static List<MonoBehaviour> Live() {
      return GameObject.scene.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
    }

    static bool Loaded(MonoBehaviour behaviour) {
      return GameObject.scene.Contains(behaviour.gameObject);
    }
  }
}
