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

  // kam0Mov stands where the preset camera kamN stands, and sees as it does.
  public static void AtViewpoint(int n) {
    Transform kam = Object("kam" + n).transform, kam0Mov = globalne.kam0Mov.transform;
    Assert.Equal(kam.position.ToString(), kam0Mov.position.ToString());
    SameRotation(kam.rotation, kam0Mov.rotation);
    Assert.Equal(kam.GetComponent<Camera>().fieldOfView, kam0Mov.GetComponent<Camera>().fieldOfView, 3);
  }

  public static void SameRotation(Quaternion expected, Quaternion actual) {
    Assert.Equal(new[] { expected.x, expected.y, expected.z, expected.w }, new[] { actual.x, actual.y, actual.z, actual.w },
      (a, b) => System.Math.Abs(a - b) < 1e-4f);
  }

  // Only Ozadje360-shown is active; -1: none is.
  public static void Backgrounds(int shown) {
    for (int n = 0; n < 10; n++) {
      Assert.Equal(n == shown, Scene.Object("Ozadje360-" + n).activeSelf);
    }
  }

  public static void Frames(int count) {
    for (int frame = 0; frame < count; frame++) Host.Frame(Program.Step);
  }
}
