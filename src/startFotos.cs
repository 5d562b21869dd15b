/*
 * Start-screen script. On Start it sets globalne.semVstartFile to true, records the home and next
 * scene names, and publishes help text chosen by the language flags: Chinese only when kitajscina
 * is set without anglescina, English otherwise. Each of its four public methods clears
 * semVstartFile and loads one fixed scene by name with SceneManager.LoadScene, so the flag reads
 * false in whatever scene comes next. One of them also sets globalne.aslObjektIme before loading.
 */
using UnityEngine;
using UnityEngine.SceneManagement; // dodal se Globalne.cs, SingleTap in UiExplorer
// prvi skript, ki se izvede
public class startFotos : MonoBehaviour {
  public GUISkin gSkinGumb;
  private string helpEngVsebina =  "Thank you for your support of our work! Have a look at my site www.photosite.example , where you get many screenshots and other useful info!\n\nTechnical help:\n\nPLAY - diamond shaped arrow - is the default button to press. It starts the animation, which typically involves also the animated camera.\nEXPLORE - the diver button - turns off the predefined animation path and lets you navigate yourself in the 3D virtual world. With this button there there are related the next two buttons:\nPLAY INTERACTIVE - like the play button, but distorted - this starts the animation along with your interactive exploration. Since often also the camera becomes animated and so influenced both by you and the animation, you might encounter some unexpected views.\nGUIDED TOUR - the bus button - brings you back to the starting point of the animation and turns off the explore feature.\nNEXT - play with a line next to it - loads the next chapter of the project.\nREACTION - the circular saw button - starts the enzymatic reaction if you are in front of an enzyme.\nSELECT - diagonal arrow - lets you select one of the objects that show the white halo around them. This then becomes the center of the rotation and zoom. \nPAUSE - two vertical lines - pauses the animation. You can then use the scroll bar on the bottom of the screen to slide through the animation.\nHELP - question mark letter - shows the help text. You can scroll the text if needed. \nHELP CLOSE - help buton with cross - hides the help text.\nHOME - house button - brings you to the front screen of the project.\nQUIT - diagonal cross button - immediately quits the project.\n\nMOLECULE RELATIVE SIZES: We always modeled molecules in their real relative sizes so that you can compare them and get the impression how big they are. The exception are of course the protons and electrons, which would be to small to show in real size. This rule holds through the whole project - you can look at the cell membrane thickness and then you get the impression about the sizes of the enzymes and other molecules. \n\nENZYMES were modeled from their molecular 3D x-ray models. It is not the scope of this project to show exactly their active sites and the mechanisms of their enzymatic action. So their activity is always depicted as if they acted just by changing their shape. In case of hexokinase, which performs the first step of glycolysis, this is true and also its real active site is visualized. But the action of many other enzymes is simplified.";
  private string helpChnVsebina =  "感谢您对我们的工作感兴趣！看看我的网站 www.photosite.example 您可以在其中获得许多截图和其他有用信息！\n\n技术帮助：\n\n 玩  - 菱形箭头 - 是按下的默认按钮。它开始动画，通常还包括动画相机。\n\n下一个 - 在旁边放一行 - 加载项目的下一个章节。\n\n帮助 - 问号字母 - 显示帮助文本。如果需要，您可以滚动文字。\n\n帮助关闭 - 帮助交叉隐藏帮助文本。\n\n信息  - 图例隐藏/显示按钮 \"i\" - 隐藏或显示注释文本。\n\n家  - 房屋按钮 - 将您带到项目的前面屏幕。";
  /// <summary>
  /// Start replaces this initial value before its final write to globalne.helpVsebTren.
  /// </summary>
  private string helpVsebina =  "Thank you for your interest in our work!\nPlease have also a look at my site www.photosite.example , where you get many screenshots and other useful info!\n\nTechnical help:\n\nPLAY - diamond shaped arrow - is the default button to press. It starts the animation, which typically involves also the animated camera.\n\nNEXT VIEWPOINT - a curved arrow between two points - moves us to the next scene viewpoint.\n\nNEXT SCENE - play with a line next to it - loads the next chapter of the project.\n\nHELP - question mark letter - shows the help text. You can scroll the text if needed. \n\nHELP CLOSE - help buton with cross - hides the help text.\n\nINFO - legend hide/show buton \"i\" - hides or shows the annotation text.\n\nHOME - house button - brings you to the front screen of the project.";
  void Start() {
    // Each button method clears this again before leaving the scene.
    globalne.semVstartFile = true;
    globalne.ZgornjiLevelIme = "StartRspFts";
    globalne.helpVsebTren = helpVsebina;
    // This is the same scene that gumbPlantLeafStructureUkaz loads.
    globalne.naslednjaScenaIme = "PlantLeafStructureD";
    // English is the default when neither language flag is set. When both are set, the English
    // branch is taken because of the else-if.
    helpVsebina = helpEngVsebina;
    if (globalne.anglescina) {
      helpVsebina = helpEngVsebina;
    }
    else if (globalne.kitajscina) {
      helpVsebina = helpChnVsebina;
    }
    // This second write is the one that stays; it replaces the value published earlier in Start.
    globalne.helpVsebTren = helpVsebina;
  }
  void Update() {
  }
  void OnGUI() {
  }

  /// <summary>
  /// Clears the start-screen flag before LoadScene. Loading by name works only for scenes included
  /// in the build's scene list.
  /// </summary>
  public void gumbPlantLeafStructureUkaz() {
    globalne.semVstartFile=false;
    SceneManager.LoadScene("PlantLeafStructureD");
  }
  public void gumbphotosystemIIanimVseUkaz() {
    globalne.semVstartFile=false;
    SceneManager.LoadScene("photosystemIIDanimVse"); // edina stvar, ki jo manualno rocno nastavim
  }  
  public void gumbCalvCyPhasesUkaz() {
    globalne.semVstartFile=false;
    // Only this route also sets aslObjektIme, to the same value that PlantLeafStrMain writes for
    // English.
    globalne.aslObjektIme = "objektAnim0";
    SceneManager.LoadScene("CalvCyPhasesD"); // edina stvar, ki jo manualno rocno nastavim
  }  
  public void gumbcalvinCycleUkaz() {
    globalne.semVstartFile=false;
    SceneManager.LoadScene("calvinCycleD"); // edina stvar, ki jo manualno rocno nastavim
  }  
}
