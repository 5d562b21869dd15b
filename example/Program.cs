// The host's part: loads a scene of the build list, plays the actions frame by frame, as the Unity
// player would, and prints what the scripts did.
// dotnet run --project example -- [chn] SCENE [play|wait|BUTTON...]
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program {
  public const float Step = 0.02f; // 50 frames a second

  public static int Main(string[] args) {
    int first = 0;
    if (args.Length > 0 && args[0] == "chn") {
      globalne.kitajscina = true;
      globalne.anglescina = false;
      first = 1;
    }
    if (args.Length <= first) {
      Console.Error.WriteLine("usage: [chn] SCENE [play|wait|BUTTON...]");
      return 2;
    }
    Load(args[first]);
    Console.Write(State());
    foreach (string action in args.Skip(first + 1)) {
      if (!Act(action)) {
        Console.Error.WriteLine("no UI button named " + action);
        return 2;
      }
      Console.Write(State());
    }
    return 0;
  }

  // Loads the scene and lets one frame pass (Awake, Start).
  public static void Load(string scene) {
    BuildList.Register();
    SceneManager.LoadScene(scene);
    Host.Frame(Step);
  }

  // play: a click inside the play button, one frame; wait: 3 s; else a UI button's name, one frame.
  public static bool Act(string action) {
    if (action == "wait") {
      for (int frame = 0; frame < 150; frame++) Host.Frame(Step);
      return true;
    }
    if (action == "play") {
      float fromEdge = globalne.gumbPlayXfaktor * (globalne.stranicaGumba + 3 * globalne.robobGumbu) - globalne.stranicaGumba / 2;
      Host.Click(Screen.width - fromEdge, Screen.height - fromEdge);
    }
    else {
      GameObject found = GameObject.Find(action);
      Button button = found ? found.GetComponent<Button>() : null;
      if (!button) return false;
      button.onClick.Invoke();
    }
    Host.Frame(Step);
    return true;
  }

  public static string State() {
    StringBuilder state = new StringBuilder();
    state.AppendLine("scene: " + SceneManager.GetActiveScene().name);
    if (globalne.kam0Mov) {
      Transform pose = globalne.kam0Mov.transform;
      Camera camera = globalne.kam0Mov.GetComponent<Camera>();
      state.AppendLine("kam0Mov: position " + pose.position + ", rotation " + pose.rotation + ", fieldOfView " + camera.fieldOfView
        + ", clip planes " + camera.nearClipPlane + " .. " + camera.farClipPlane);
    }
    foreach (FieldInfo field in typeof(globalne).GetFields(BindingFlags.Public | BindingFlags.Static)) {
      string value = (field.GetValue(null)?.ToString() ?? "null").Replace("\n", "\\n");
      state.AppendLine("globalne." + field.Name + " = " + (value.Length > 60 ? value.Substring(0, 60) + "..." : value));
    }
    GameObject[] objects = Resources.FindObjectsOfTypeAll(typeof(GameObject)).Cast<GameObject>().ToArray();
    state.AppendLine("renderer off: " + Names(objects.Where(o => o.GetComponent<Renderer>() && !o.GetComponent<Renderer>().enabled)));
    state.AppendLine("inactive: " + Names(objects.Where(o => !o.activeSelf)));
    state.AppendLine("playing: " + Names(objects.Where(o => o.GetComponent<AudioSource>() && o.GetComponent<AudioSource>().isPlaying)));
    return state.AppendLine().ToString();
  }

  static string Names(System.Collections.Generic.IEnumerable<GameObject> objects) {
    return string.Join(", ", objects.Select(o => o.name));
  }
}
