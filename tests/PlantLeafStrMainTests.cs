/*
 * Opens PlantLeafStructureD and follows its camera tour over viewpoints cen0 to cen3, checking the
 * preset cameras, the language legend, the help text, the travel flag, the clip plane and which
 * cut-away parts are rendered. A play followed by wait moves one viewpoint on, wrapping from 3 to
 * 0.
 */
using UnityEngine;
using Xunit;

public class PlantLeafStrMainTests {
  [Theory]
  [InlineData(false, "objektAnim0Englg", "objektAnim0Chnlg", "A plant leaf leaf is composed")]
  [InlineData(true, "objektAnim0Chnlg", "objektAnim0Englg", "植物叶片叶由许多层组成")]
  public void OpeningAimsThePresetCamerasAndShowsTheLegendOfTheLanguage(bool chinese, string legend, string otherLegend, string help) {
    Scene.Open("PlantLeafStructureD", chinese);

    // Each preset camera kam n stays disabled and is already turned to look at its own cen n.
    for (int n = 0; n <= 3; n++) {
      GameObject kam = Scene.Object("kam" + n);
      Assert.False(kam.GetComponent<Camera>().enabled);
      Scene.SameRotation(Quaternion.LookRotation(Scene.Object("cen" + n).transform.position - kam.transform.position), kam.transform.rotation);
    }
    Assert.Same(Scene.Object("cen0"), globalne.centerTrenutni);
    Assert.True(Scene.Object(legend).activeSelf);
    Assert.False(Scene.Object(otherLegend).activeSelf);
    Assert.StartsWith(help, globalne.helpVsebTren);
  }

  [Theory]
  [InlineData(true)]
  [InlineData(false)]
  public void OpeningShowsTheFirstViewpointsBackgroundOnlyWhenBackgroundsAreOn(bool backgrounds) {
    Scene.Open("PlantLeafStructureD", backgrounds: backgrounds);

    Scene.Backgrounds(backgrounds ? 0 : -1);
  }

  [Fact]
  public void PlayGlidesToTheNextViewpointAndWrapsToTheFirst() {
    Scene.Open("PlantLeafStructureD");

    Program.Act("play");
    Assert.True(globalne.actCamPotuje);
    // A play pressed while the camera is still travelling leaves the target at cen1 instead of
    // skipping ahead.
    Program.Act("play");
    Assert.Same(Scene.Object("cen1"), globalne.centerTrenutni);
    Program.Act("wait");

    Assert.False(globalne.actCamPotuje);
    Scene.AtViewpoint(1);
    Assert.Equal(1000f, globalne.kam0Mov.GetComponent<Camera>().farClipPlane);
    foreach (int next in new[] { 2, 3, 0 }) {
      Program.Act("play");
      Assert.Same(Scene.Object("cen" + next), globalne.centerTrenutni);
      Program.Act("wait");
      Scene.AtViewpoint(next);
    }
  }

  [Fact]
  public void ArrivalHidesThePartsCumulativelyAndLeavingTheSecondViewpointHidesTheThylakoidCut() {
    Scene.Open("PlantLeafStructureD");

    for (int from = 0; from <= 3; from++) {
      Program.Act("play");
      // tilakoidePrerez is hidden as soon as the camera leaves viewpoint 1, and stays rendered on
      // every other departure.
      Assert.Equal(from != 1, Scene.Rendered("tilakoidePrerez"));
      // Sixty frames in, the parts still match the viewpoint being left; they change only on
      // arrival.
      Scene.Frames(60);
      CutAway(from);
      Program.Act("wait");
      CutAway((from + 1) % 4);
    }
  }

  // At viewpoint n the parts skrij1..skrijn and their children are hidden, the others shown.
  static void CutAway(int viewpoint) {
    // For viewpoint 2, skrij1 and skrij2 are hidden and skrij3 is shown; viewpoint 0 shows all
    // three.
    for (int k = 1; k <= 3; k++) {
      Assert.Equal(k > viewpoint, Scene.Rendered("skrij" + k));
      Assert.Equal(k > viewpoint, Scene.Rendered("skrij" + k + "Del"));
    }
  }
}
