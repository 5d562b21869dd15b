/*
 * Checks the startFotos menu: the help text for the chosen language, the flags it sets, and that
 * its chapter and NEXT buttons lead to scenes the build can load.
 */
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class StartFotosTests {
  [Theory]
  [InlineData(false, "Thank you for your support of our work!")]
  [InlineData(true, "感谢您对我们的工作感兴趣！")]
  public void StartMenuPublishesTheHelpOfTheChosenLanguage(bool chinese, string help) {
    Scene.Open("startFotos", chinese);

    Assert.StartsWith(help, globalne.helpVsebTren);
    Assert.True(globalne.semVstartFile);
    Assert.Equal("StartRspFts", globalne.ZgornjiLevelIme);
    Assert.Equal("PlantLeafStructureD", globalne.naslednjaScenaIme);
  }

  [Theory]
  [InlineData("gumbPlantLeafStructure", "PlantLeafStructureD", "earlier")]
  [InlineData("gumbphotosystemIIanimVse", "photosystemIIDanimVse", "earlier")]
  [InlineData("gumbCalvCyPhases", "CalvCyPhasesD", "objektAnim0")]
  [InlineData("gumbcalvinCycle", "calvinCycleD", "earlier")]
  public void ChapterButtonLoadsItsScene(string button, string scene, string aslObjektIme) {
    Scene.Open("startFotos");
    // This value is preset so the test can tell which buttons overwrite aslObjektIme; only the
    // CalvCyPhases button sets it to objektAnim0.
    globalne.aslObjektIme = "earlier";

    Scene.Object(button).GetComponent<Button>().onClick.Invoke();

    Assert.Equal(scene, SceneManager.GetActiveScene().name);
    // Loading a chapter clears the flag that the menu set.
    Assert.False(globalne.semVstartFile);
    Assert.Equal(aslObjektIme, globalne.aslObjektIme);
  }

  // A NEXT button loads the scene that the open scene names.
  [Theory]
  [InlineData("startFotos", "PlantLeafStructureD")]
  [InlineData("PlantLeafStructureD", "photosystemIIDanimVse")]
  public void NextSceneNameIsOneTheBuildLoads(string open, string next) {
    Scene.Open(open);

    // For example, startFotos names PlantLeafStructureD, which in turn names
    // photosystemIIDanimVse.
    SceneManager.LoadScene(globalne.naslednjaScenaIme);

    Assert.Equal(next, SceneManager.GetActiveScene().name);
  }
}
