// The host's part: the build list of stand-in scenes, holding the objects that the scripts look up.
// Engine scenes are not rebuilt here; each stand-in scene holds only what the scripts name.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class BuildList {
  public static void Register() {
    Host.buildList["startFotos"] = StartMenu;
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

  static void Wire(string button, Action call) {
    new GameObject(button).AddComponent<Button>().onClick.AddListener(call);
  }
}
