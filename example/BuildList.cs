// The host's part: the build list of stand-in scenes, holding the objects that the scripts look up.
// Engine scenes are not rebuilt here; each stand-in scene holds only what the scripts name.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class BuildList {
  // The organelle groups that the animal-cell tour's tables name.
  public static readonly string[] organelleGroups = {
    "celmemPrerez", "centrosoma", "ERR", "ERS", "GolgC", "intermFil", "lizos", "microfil", "mikrot",
    "mitohNotr", "mitohZun", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi"
  };

  public static void Register() {
    Host.buildList["startFotos"] = StartMenu;
    Host.buildList["PlantLeafStructureD"] = PlantLeafStructure;
    Host.buildList["animCellII"] = AnimalCell;
    // Blank placeholders: their chapters' scripts are not part of this project.
    foreach (string placeholder in new[] { "photosystemIIDanimVse", "CalvCyPhasesD", "calvinCycleD" }) {
      Host.buildList[placeholder] = () => { };
    }
  }

  static void StartMenu() {
    startFotos menu = new GameObject("startFotos").AddComponent<startFotos>();
    Wire("gumbPlantLeafStructure", menu.gumbPlantLeafStructureUkaz);
    Wire("gumbphotosystemIIanimVse", menu.gumbphotosystemIIanimVseUkaz);
    Wire("gumbCalvCyPhases", menu.gumbCalvCyPhasesUkaz);
    Wire("gumbcalvinCycle", menu.gumbcalvinCycleUkaz);
  }

  static void PlantLeafStructure() {
    MovingCamera().AddComponent<PlantLeafStrMain>().gumbPlay = new Texture();
    Viewpoints(4, false);
    foreach (string part in new[] { "skrij1", "skrij2", "skrij3", "tilakoidePrerez" }) {
      Part(part);
    }
    Backgrounds();
    new GameObject("objektAnim0Englg");
    new GameObject("objektAnim0Chnlg");
  }

  static void AnimalCell() {
    animCellIImain tour = MovingCamera().AddComponent<animCellIImain>();
    tour.gumbPlay = new Texture();
    tour.gumbInfo = new Texture();
    tour.gumbInfoClose = new Texture();
    Viewpoints(10, true);
    foreach (string group in organelleGroups) {
      Part(group);
      Rendered(group + "Englg");
      Rendered(group + "Chnlg");
    }
    Backgrounds();
    Wire("gumbInfo", tour.gumbInfoUkaz);
  }

  // The moving camera, with globalne on it; the chapter's script is added after.
  static GameObject MovingCamera() {
    GameObject kam0Mov = new GameObject("kam0Mov");
    kam0Mov.AddComponent<Camera>();
    kam0Mov.AddComponent<globalne>();
    return kam0Mov;
  }

  // Preset cameras kamN and their centres cenN, apart from each other.
  static void Viewpoints(int count, bool commentary) {
    for (int n = 0; n < count; n++) {
      new GameObject("cen" + n).transform.position = new Vector3(10 * n, 0, 0);
      GameObject kam = new GameObject("kam" + n);
      kam.transform.position = new Vector3(10 * n, 2, -5 - n);
      Camera camera = kam.AddComponent<Camera>();
      camera.fieldOfView = 40 + 2 * n;
      camera.nearClipPlane = 0.5f * (n + 1);
      camera.farClipPlane = 500 + 100 * n;
      if (commentary) kam.AddComponent<AudioSource>();
    }
  }

  // An object with a renderer and one child with a renderer.
  static void Part(string name) {
    GameObject part = Rendered(name);
    Rendered(name + "Del").transform.SetParent(part.transform);
  }

  static GameObject Rendered(string name) {
    GameObject rendered = new GameObject(name);
    rendered.AddComponent<Renderer>();
    return rendered;
  }

  static void Backgrounds() {
    for (int n = 0; n < 10; n++) {
      new GameObject("Ozadje360-" + n);
    }
  }

  static void Wire(string button, Action call) {
    new GameObject(button).AddComponent<Button>().onClick.AddListener(call);
  }
}
