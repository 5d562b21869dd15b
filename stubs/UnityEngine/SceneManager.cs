// Stand-in for the Unity engine: SceneManagement, loading the scenes of the host's build list.
using System;

namespace UnityEngine.SceneManagement {
  public struct Scene {
    public string name { get; internal set; }
  }

  public static class SceneManager {
    static Scene active;

    public static Scene GetActiveScene() {
      return active;
    }

    // The open scene's objects and coroutines are replaced by the scene that the host built.
    public static void LoadScene(string sceneName) {
      if (!Host.buildList.TryGetValue(sceneName, out Action build)) {
        Debug.LogError("Scene '" + sceneName + "' can't be loaded: it is not in the build list.");
        return;
      }
      GameObject.scene.Clear();
      MonoBehaviour.coroutines.Clear();
      active = new Scene { name = sceneName };
      build();
    }
  }
}
