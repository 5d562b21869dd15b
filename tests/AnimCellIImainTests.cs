/*
 * Drives the animCellII scene through its opening, the play-and-wait trips between its numbered
 * views and its info toggle. At each step it checks which organelle groups, language labels,
 * backgrounds and commentary are shown. Playing judges commentary by the AudioSource on that
 * view's kam object.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class AnimCellIImainTests {
  // The groups that view 9 keeps; its skritiObjekti row hides all the others.
  static readonly string[] cytoskeleton = { "centrosoma", "intermFil", "microfil", "mikrot" };

  /// <summary>
  /// Only the chosen language's label child, with suffix Englg or Chnlg, is active, and view 0's
  /// commentary plays only when commentary is on.
  /// </summary>
  [Theory]
  [InlineData(false, true, false, "Englg", "Chnlg", "We see the transection of an animal cell")]
  [InlineData(true, false, true, "Chnlg", "Englg", "我们在这里看到了动物细胞的横切")]
  public void OpeningPlacesTheCameraOnViewZeroWithTheLabelsOfTheLanguage(bool chinese, bool commentary, bool backgrounds,
      string labels, string otherLabels, string help) {
    Scene.Open("animCellII", chinese, backgrounds, commentary);

    Scene.AtViewpoint(0);
    foreach (string group in BuildList.organelleGroups) {
      Assert.True(Scene.Rendered(group));
      Assert.True(Scene.Object(group + labels).activeSelf);
      Assert.False(Scene.Object(group + otherLabels).activeSelf);
    }
    Assert.StartsWith(help, globalne.helpVsebTren);
    Assert.Equal(commentary, Playing(0));
    Scene.Backgrounds(backgrounds ? 0 : -1);
  }

  /// <summary>
  /// The second play starts the trip to view 2: the help text, the center and the end of view 1's
  /// commentary come at once, while the celmemPrerez objects and view 1's background give way to
  /// view 2's only between frames 55 and 70 of the trip.
  /// </summary>
  [Fact]
  public void PlaySwapsTheViewsObjectsHalfwayAndPlaysItsCommentaryOnArrival() {
    Scene.Open("animCellII", backgrounds: true);
    Program.Act("play");
    Program.Act("wait");

    Program.Act("play");
    Assert.StartsWith("In the nucleus", globalne.helpVsebTren);
    Assert.Same(Scene.Object("cen2"), globalne.centerTrenutni);
    Assert.False(Playing(1));
    Scene.Frames(55);
    Assert.True(Scene.Rendered("celmemPrerez") && Scene.Rendered("celmemPrerezDel") && Scene.Rendered("celmemPrerezEnglg"));
    Scene.Backgrounds(1);
    Scene.Frames(15);
    Assert.False(Scene.Rendered("celmemPrerez") || Scene.Rendered("celmemPrerezDel") || Scene.Rendered("celmemPrerezEnglg"));
    Scene.Backgrounds(2);
    Assert.False(Playing(2));
    Program.Act("wait");

    Assert.True(Playing(2));
    Scene.AtViewpoint(2);
    // On arrival, view 2's clip planes are set on kam0Mov's camera.
    Camera camera = globalne.kam0Mov.GetComponent<Camera>();
    Assert.Equal(1.5f, camera.nearClipPlane);
    Assert.Equal(700f, camera.farClipPlane);
  }

  [Fact]
  public void TheLastViewWrapsToViewZeroWhichShowsItsWholeRow() {
    Scene.Open("animCellII");
    // Nine play-and-wait rounds end at view 9, where only the cytoskeleton groups and their Englg
    // labels stay rendered.
    for (int view = 1; view <= 9; view++) {
      Program.Act("play");
      Program.Act("wait");
    }
    foreach (string group in BuildList.organelleGroups) {
      Assert.Equal(cytoskeleton.Contains(group), Scene.Rendered(group));
      Assert.Equal(cytoskeleton.Contains(group), Scene.Rendered(group + "Englg"));
    }

    // The tenth round wraps to view 0, which shows every group again with its Del part and label.
    Program.Act("play");
    Program.Act("wait");

    Scene.AtViewpoint(0);
    Assert.Same(Scene.Object("cen0"), globalne.centerTrenutni);
    Assert.StartsWith("We see the transection", globalne.helpVsebTren);
    Assert.True(Playing(0));
    Assert.All(BuildList.organelleGroups, group => Assert.True(Scene.Rendered(group) && Scene.Rendered(group + "Del") && Scene.Rendered(group + "Englg")));
  }

  [Theory]
  [InlineData(true)]
  [InlineData(false)]
  public void InfoHidesTheLabelsForThisViewsBackgroundAndShowsThemAgainOnlyWhileLabelsAreAllowed(bool kazemLegendE) {
    Scene.Open("animCellII");
    Program.Act("play");
    Program.Act("wait");
    globalne.kazemLegendE = kazemLegendE;

    // The first press hides all labels, keeps the organelles rendered and stops view 1's
    // commentary. The second press brings labels and commentary back only when kazemLegendE is
    // set, and then also hides the background.
    Program.Act("gumbInfo");
    Assert.All(BuildList.organelleGroups, group => Assert.False(Scene.Rendered(group + "Englg")));
    Assert.True(Scene.Rendered("nucleus"));
    Assert.False(Playing(1));
    Scene.Backgrounds(1);

    Program.Act("gumbInfo");
    Assert.All(BuildList.organelleGroups, group => Assert.Equal(kazemLegendE, Scene.Rendered(group + "Englg")));
    Assert.Equal(kazemLegendE, Playing(1));
    Scene.Backgrounds(kazemLegendE ? -1 : 1);
  }

  static bool Playing(int view) {
    return Scene.Object("kam" + view).GetComponent<AudioSource>().isPlaying;
  }
}
