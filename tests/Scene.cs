using System.Linq;
using UnityEngine;
using Xunit;

// The engine's scene and globalne are static, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene {
  // Sets the globalne flags that the scripts read, then loads the example's scene (Awake, Start).
  public static void Open(string name, bool chinese = false, bool backgrounds = false, bool commentary = true) {
    globalne.anglescina = !chinese;
    globalne.kitajscina = chinese;
    globalne.kazemOzadja360krogle = backgrounds;
    globalne.govorimKomentarje = commentary;
    globalne.kazemLegendE = true;
    globalne.actCamPotuje = false;
    Program.Load(name);
  }

  // Any object of the open scene, inactive ones too.
  public static GameObject Object(string name) {
    return Resources.FindObjectsOfTypeAll(typeof(GameObject)).Cast<GameObject>().Single(o => o.name == name);
  }

  public static bool Rendered(string name) {
    return Object(name).GetComponent<Renderer>().enabled;
  }

  public static void Frames(int count) {
    for (int frame = 0; frame < count; frame++) Host.Frame(Program.Step);
  }
}
