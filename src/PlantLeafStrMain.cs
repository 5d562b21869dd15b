/*
 * Drives a guided camera tour. At start it picks English or Chinese help text and legend from the
 * language flags in globalne, aims each pose camera kam0..kamN at its center cen0..cenN and
 * disables it, then caches and toggles the 360-degree background objects. Each press of the
 * on-screen play button calls IzbiraKamereInCentra, which advances actCamNo in a cycle and starts
 * the Transition coroutine that glides the shared camera globalne.kam0Mov from one pose to the
 * next. globalne.actCamPotuje acts as a shared lock: while it is true the button is not drawn and
 * Update does nothing. After arrival, Update hides the renderers grouped under skrij1..skrij3 for
 * the reached stop and restores them all on return to stop 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


// Photosynthesis II - The UNITY-3 animation.
// Script for switch cameras.
// Objects are continueusly found, so that the program works also in separately run scenes.
// RUNNING: dragged in to camera.
public class PlantLeafStrMain : MonoBehaviour {
  //////////// USER PARAMETERS //////////////////
  public Texture gumbPlay; 
  //help text text
  string helpEngVsebina =  "A plant leaf leaf is composed of many layers that lie between two layers of tough skin cells (called the epidermis). The epidermis also secretes a waxy substance called the cuticle. Among the epidermal cells are pairs of sausage-shaped guard cells. Each pair of guard cells forms a pore (called stoma; the plural is stomata). Gases enter and exit the leaf through the stomata. Most photosynthesis occurs in elongated cells called the palisade mesophyll. Gas exchange occurs in the air spaces between the oddly-shaped cells of the spongy mesophyll. Veins support the leaf and are filled with vessels that transport food, water, and minerals to the plant.";
  string helpChnVsebina =  "植物叶片叶由许多层组成，位于两层坚韧的皮肤细胞（称为表皮）之间。表皮还分泌称为角质层的蜡状物质。表皮细胞中有一对香肠形的保卫细胞。每对保卫细胞形成一个孔（称为造口;复数是气孔）。气体通过气孔进入和退出叶片。大多数光合作用发生在称为栅栏叶肉的细长细胞中。气体交换发生在海绵状叶肉的奇形细胞之间的空隙中。静脉支撑叶片，并充满运输食物，水和矿物质的工具。";
  /// <summary>
  /// Public so the Inspector can set it, but Start always overwrites it with one of the two
  /// language texts before publishing it to globalne.helpVsebTren.
  /// </summary>
  public string helpVsebina =  "A plant leaf leaf is composed of many layers that lie between two layers of tough skin cells (called the epidermis). The epidermis also secretes a waxy substance called the cuticle. Among the epidermal cells are pairs of sausage-shaped guard cells. Each pair of guard cells forms a pore (called stoma; the plural is stomata). Gases enter and exit the leaf through the stomata. Most photosynthesis occurs in elongated cells called the palisade mesophyll. Gas exchange occurs in the air spaces between the oddly-shaped cells of the spongy mesophyll. Veins support the leaf and are filled with vessels that transport food, water, and minerals to the plant.";
  /// <summary>
  /// This is the index of the last camera, not a count: loops run c = 0..kmrNo inclusive, so 3
  /// means four cameras, kam0 to kam3. kmrIme and ctrIme hold names for indexes up to 19.
  /// </summary>
  int kmrNo=3; // 0-6, number of animated cameras; update this number with each addition of a scene
  /// <summary>
  /// Legend objects for each language. Start looks them up once, and pokaziPravoLegendo activates
  /// one and deactivates the other.
  /// </summary>
  GameObject objektAnim0EnglgO = null;
  GameObject objektAnim0ChnlgO = null;
  string LegendaKoncnica = "";
  /// <summary>
  /// Names looked up with GameObject.Find. Entry c of kmrIme is the pose camera for stop c, and
  /// entry c of ctrIme is the point it faces, which becomes globalne.centerTrenutni when the tour
  /// moves to that stop.
  /// </summary>
  string[] kmrIme = {"kam0", "kam1", "kam2", "kam3", "kam4", "kam5", "kam6", "kam7", "kam8", "kam9", "kam10", "kam11", "kam12", "kam13", "kam14", "kam15", "kam16", "kam17", "kam18", "kam19"};
  string[] ctrIme = {"cen0", "cen1", "cen2", "cen3", "cen4", "cen5", "cen6", "cen7", "cen8", "cen9", "cen10", "cen11", "cen12", "cen13", "cen14", "cen15", "cen16", "cen17", "cen18", "cen19"};
  /// <summary>
  /// Start fills only indexes 0..kmrNo, so the remaining slots stay null.
  /// </summary>
  GameObject[] kmrObj = new GameObject[34];
  GameObject[] ctrObj = new GameObject[34];
  /// <summary>
  /// Per-stop flag meaning the skrij group for that stop has already been hidden, so Update does
  /// the search and hiding once per visit instead of every frame.
  /// </summary>
  bool [] skritiObj= new bool[34];
  /// <summary>
  /// Index of the stop the tour is at or heading to. It changes as soon as a transition starts, not
  /// when it ends.
  /// </summary>
  int actCamNo = 0;
  /// <summary>
  /// Seconds for one transition at Time.timeScale 1. Transition divides by it to get the per-frame
  /// step.
  /// </summary>
  float transitionDuration = 2.5f;
  /// <summary>
  /// Far clip plane restored on globalne.kam0Mov after each transition.
  /// </summary>
  float kameraFarClipPlane = 1000f;
  float kamPrejFoV;
  GameObject animObj = null; // temp object for searching in heavy hierarchy
  /// <summary>
  /// Column counts of the two background tables; both equal the 31 columns in each row below.
  /// </summary>
  int vidnaOzadjaArDol = 31;
  int skritaOzadjaArDol = 31;
  /// <summary>
  /// Scene objects resolved from the name tables, with the same 14 x 31 shape. A slot stays null
  /// where the name is empty or no active object had that name.
  /// </summary>
  GameObject[ , ] vidnaOzadjaO = new GameObject[14, 31];
  GameObject[ , ] skritaOzadjaO = new GameObject[14, 31];
  // vzorec: {"Ozadje360-0", "Ozadje360-1",...}, komponente v EditorInspektorju batch ozadja360
  string [ , ] vidnaOzadja = 
  {
    {"Ozadje360-0", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"", "Ozadje360-1", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", ""},
    {"", "Ozadje360-2", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-3", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-4", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-5", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-6", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-7", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-8", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-9", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""}
  }; 
  /// <summary>
  /// Row i lists the backgrounds to deactivate at stop i: every Ozadje360 except Ozadje360-i, which
  /// is the one row i of vidnaOzadja shows. Rows 10 to 13 are blank in both tables, so stops beyond
  /// 9 would change no background.
  /// </summary>
  string [ , ] skritaOzadja = 
  { // self is not set in the list below
    {"", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-0", "", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-0", "Ozadje360-1", "", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "", "Ozadje360-8", "Ozadje360-9", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "", "Ozadje360-9", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""},
    {"", "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", "",  "", "", "", "", "", "", "", "", "", ""}
  };
  /// <summary>
  /// Scratch values reused by napolniVidnaInSkritaOzadjaO for each name lookup.
  /// </summary>
  GameObject objektiGroupO = null;
  string objektiGroupIme;
  
  //////////// END OF USER PARAMETERS //////////////////
  // Start is called before the first frame update
  void Start () {
    // Both legend lookups happen before any SetActive(false), because GameObject.Find only returns
    // active objects. A missing legend is only logged, and pokaziPravoLegendo later skips it
    // through its null checks.
    objektAnim0EnglgO = GameObject.Find ("objektAnim0Englg");
    if (objektAnim0EnglgO == null) {Debug.Log("Start(): objektAnim0Englg not found");}
    objektAnim0ChnlgO = GameObject.Find ("objektAnim0Chnlg");
    if (objektAnim0ChnlgO == null) {Debug.Log("Start(): objektAnim0Chnlg not found");}
    
    // English is the fallback when neither language flag is set. If both are set, anglescina wins
    // because of the else-if, and only that branch also writes the two globalne object names.
    helpVsebina = helpEngVsebina;
    if (globalne.anglescina) {
      helpVsebina = helpEngVsebina;
      LegendaKoncnica = "Englg";
      globalne.aslObjektIme = "objektAnim0";
      globalne.naslednjaScAnimIme = "objektAnim0";
    }
    else if (globalne.kitajscina) {
      helpVsebina = helpChnVsebina;
      LegendaKoncnica = "Chnlg";
    }
    
    // Must follow the lookups above. With neither language flag set it leaves both legends as they
    // were.
    pokaziPravoLegendo();
    globalne.ZgornjiLevelIme = "startFotos"; // ta nima predhodno izbrane sc animacije cs
    
    globalne.pinchzoomMaxDist = 15f; // globalne SingleTap.cs  should be used in all scripts
    globalne.pinchzoomMinDist = 0.1f;
    globalne.pinchSpeed = 0.8f;
    globalne.pinchRotSpeed = 0.5f;
    // animation par
    globalne.helpVsebTren = helpVsebina;
    globalne.naslednjaScenaIme = "photosystemIIDanimVse";
    // Runs for cameras 0..kmrNo inclusive. Each pose camera is turned to face its center and then
    // disabled, so these objects only supply position, rotation and field of view to Transition,
    // which moves globalne.kam0Mov instead.
    for (int c=0; c <= kmrNo; c++) {
      ctrObj[c] = GameObject.Find(ctrIme[c]);
      if (ctrObj[c] == null) { Debug.Log ((c) + "-ti center not found:" + ctrIme[c]);}
      kmrObj[c] = GameObject.Find(kmrIme[c]);
      if (kmrObj[c] == null) { Debug.Log((c) + "-ta kamera not found:" + kmrIme[c]);}
      // Precondition: every kam and cen name up to kmrNo must exist in the scene as an active
      // object, since LookAt and GetComponent use the lookup results directly.
      kmrObj[c].transform.LookAt(ctrObj[c].transform);
      kmrObj[c].GetComponent<Camera>().enabled = false;
   }
   // na startu postavi center na prvi center: cen0
    globalne.centerTrenutni = GameObject.Find ("cen0");
    if (globalne.centerTrenutni == null) { Debug.Log("Start(): globalne.centerTrenutni not found");}
    // Caching must come before any hiding. Once a background is deactivated, GameObject.Find can
    // no longer return it, and the show and hide calls only touch the cached references.
    napolniVidnaInSkritaOzadjaO();
    // actCamNo is still 0 here, so row 0 applies: Ozadje360-0 is activated and Ozadje360-1 to -9
    // are deactivated. Backgrounds are set only here, not on later camera changes.
    if (globalne.kazemOzadja360krogle) {
      narediVidnaNovaOzadja();
      skrijPrejsnjaOzadja();
    }
    else {
      skrijVsaOzadja();
    }
  }
  // Update is called once per rendered frame
  void Update () {
    // Nothing happens during a transition. The hiding below runs only after arrival and uses the
    // actCamNo that IzbiraKamereInCentra already advanced.
    if (!globalne.actCamPotuje) {
      if(!skritiObj[actCamNo]) {
        switch (actCamNo) {
  // Stops 1 to 3 each hide the renderer of one named group and of its direct children, because
  // iterating a Transform visits only immediate children; deeper descendants are left alone. If
  // the group is missing, nothing is hidden but the flag is still set.
  case 1: // sredina koce, da vidis kaj je znotraj
      animObj = GameObject.Find ("skrij1");
      if (animObj) {
        if (animObj.GetComponent<Renderer>()) animObj.GetComponent<Renderer>().enabled=false;
        foreach (Transform animObjArr in animObj.transform) {
          if (animObjArr.GetComponent<Renderer>()) animObjArr.GetComponent<Renderer>().enabled=false;
        }
      }
      skritiObj[actCamNo]=true;
      break;
    case 2 :
      animObj = GameObject.Find ("skrij2");
      if (animObj) {
        if (animObj.GetComponent<Renderer>()) animObj.GetComponent<Renderer>().enabled=false;
        foreach (Transform animObjArr in animObj.transform) {
          if (animObjArr.GetComponent<Renderer>()) animObjArr.GetComponent<Renderer>().enabled=false;
        }
      }
      skritiObj[actCamNo]=true;
  		break;
    case 3 :
      animObj = GameObject.Find ("skrij3");
      if (animObj) {
        if (animObj.GetComponent<Renderer>()) animObj.GetComponent<Renderer>().enabled=false;
        foreach (Transform animObjArr in animObj.transform) {
          if (animObjArr.GetComponent<Renderer>()) animObjArr.GetComponent<Renderer>().enabled=false;
        }
      }
      skritiObj[actCamNo]=true;
      break;
  // Returning to stop 0 re-enables all three groups and clears every flag from 0 to kmrNo, so the
  // next lap hides them again. Since skritiObj[0] is cleared as well, this branch runs again on
  // every frame spent at stop 0.
  case 0 : // pokazi vse prej skrito
      animObj = GameObject.Find ("skrij3");
      if (animObj) {
        if (animObj.GetComponent<Renderer>()) animObj.GetComponent<Renderer>().enabled=true;
        foreach (Transform animObjArr in animObj.transform) {
          if (animObjArr.GetComponent<Renderer>()) animObjArr.GetComponent<Renderer>().enabled=true;
        }
      }

      animObj = GameObject.Find ("skrij2");
      if (animObj) {
        if (animObj.GetComponent<Renderer>()) animObj.GetComponent<Renderer>().enabled=true;
        foreach (Transform animObjArr in animObj.transform) {
          if (animObjArr.GetComponent<Renderer>()) animObjArr.GetComponent<Renderer>().enabled=true;
        }
      }

      animObj = GameObject.Find ("skrij1");
      if (animObj) {
        if (animObj.GetComponent<Renderer>()) animObj.GetComponent<Renderer>().enabled=true;
        foreach (Transform animObjArr in animObj.transform) {
          if (animObjArr.GetComponent<Renderer>()) animObjArr.GetComponent<Renderer>().enabled=true;
        }
      }

      for (int c=0; c <= kmrNo; c++) {skritiObj[c]=false;} 
      break;
        }
      }
    }  
  }
  
  void OnGUI() { //Display UI
    if (!globalne.actCamPotuje) {
      // The square button has side globalne.stranicaGumba and sits near the bottom-right corner.
      // For example, with gumbPlayXfaktor 1, side 50 and margin 5 on a 1920 x 1080 screen, it is
      // placed at x = 1920 - 65 = 1855 and y = 1080 - 65 = 1015.
      if(GUI.Button(new Rect(Screen.width-globalne.gumbPlayXfaktor*(globalne.stranicaGumba+3*globalne.robobGumbu),Screen.height-globalne.gumbPlayXfaktor*(globalne.stranicaGumba+3*globalne.robobGumbu),globalne.stranicaGumba,globalne.stranicaGumba),gumbPlay))   {
      print("OnGUI,actCamNo="+actCamNo);
      // The check uses the stop being left: a press at stop 1 hides tilakoidePrerez for the trip
      // to stop 2, and a press at any other stop shows it again. Only the object's own Renderer is
      // toggled, not its children's.
      if (actCamNo==1) {
        animObj = GameObject.Find ("tilakoidePrerez");
        if (animObj) {
          if (animObj.GetComponent<Renderer>()) animObj.GetComponent<Renderer>().enabled=false;
      }}
      else {
        animObj = GameObject.Find ("tilakoidePrerez");
        if (animObj) {
          if (animObj.GetComponent<Renderer>()) animObj.GetComponent<Renderer>().enabled=true;
        }
      }
      // Runs after the renderer toggle, so the change is already applied when the camera starts
      // moving.
      IzbiraKamereInCentra();
      }}
  }
  /// <summary>
  /// Advances actCamNo by one and wraps to 0 after kmrNo; with kmrNo 3, successive presses go 0 to
  /// 1, 1 to 2, 2 to 3, and 3 to 0. The new center is stored in globalne before the coroutine
  /// starts, and actCamNo changes at once while the glide takes many frames.
  /// </summary>
  void IzbiraKamereInCentra () {  // izbere skrtando in izhodno kamero
    if (actCamNo == 0) {
      globalne.centerTrenutni = ctrObj[actCamNo+1];
      StartCoroutine(Transition(kmrObj[actCamNo], kmrObj[actCamNo+1]));
      actCamNo = actCamNo + 1;
      if (actCamNo > kmrNo) {actCamNo = 0;}
    }
    else if (actCamNo == kmrNo) {
      globalne.centerTrenutni = ctrObj[0];
      StartCoroutine(Transition(kmrObj[kmrNo], kmrObj[0]));
      actCamNo = 0;
    }
    else {
      globalne.centerTrenutni = ctrObj[actCamNo+1];
      StartCoroutine(Transition(kmrObj[actCamNo], kmrObj[actCamNo+1]));
      actCamNo = actCamNo + 1;
    }
  }
  /// <summary>
  /// Glides globalne.kam0Mov from the pose of k1 to that of k2. Position and field of view are
  /// interpolated linearly and rotation with Quaternion.Lerp, all using the same t. The start and
  /// target values are captured once, so moving k1 or k2 mid-flight has no effect.
  /// </summary>
  IEnumerator Transition(GameObject k1, GameObject k2) {
    float t = 0;
    Vector3 startingPos = k1.transform.position;
    Vector3 targetPos = k2.transform.position;
    Quaternion startingRot = k1.transform.rotation;
    Quaternion targetRot = k2.transform.rotation;
    float startingFView = k1.GetComponent<Camera>().fieldOfView;
    float targetFView = k2.GetComponent<Camera>().fieldOfView;
    
    // Set before the first yield, so the lock already holds when StartCoroutine returns inside
    // OnGUI.
    globalne.actCamPotuje = true; //coroutine status: velja, dokler je coroutine
    globalne.kam0Mov.GetComponent<Camera> ().farClipPlane = 1000f;
    while (t < 1.0f) { 
      // Each frame t grows by deltaTime times timeScale over 2.5. At 60 fps and timeScale 1 each
      // frame adds about 0.0067, so the glide takes about 150 frames. While timeScale is 0, t does
      // not grow and the lock stays on. The last step can overshoot 1, which Unity's Lerp
      // functions clamp, so the camera ends exactly on the pose of k2.
      t += Time.deltaTime * (Time.timeScale/transitionDuration);
      globalne.kam0Mov.transform.position = Vector3.Lerp(startingPos, targetPos, t);
      globalne.kam0Mov.transform.rotation = Quaternion.Lerp(startingRot, targetRot, t);
      globalne.kam0Mov.GetComponent<Camera>().fieldOfView = Mathf.Lerp(startingFView, targetFView, t);
      yield return 0;
    }
    // Released only after the final pose has been written. Then the far clip plane is restored and
    // globalne.pnchZoomPrvi is raised.
    globalne.actCamPotuje = false;
    globalne.kam0Mov.GetComponent<Camera> ().farClipPlane = kameraFarClipPlane;
    globalne.pnchZoomPrvi = true;
  }
  
 /// <summary>
 /// Activates the legend for the current language and deactivates the other one. The null checks
 /// tolerate a legend that Start could not find.
 /// </summary>
 void pokaziPravoLegendo() {
   if (globalne.anglescina) {
     if (objektAnim0EnglgO) objektAnim0EnglgO.SetActive(true);
     if (objektAnim0ChnlgO) objektAnim0ChnlgO.SetActive(false);
   }
   else if (globalne.kitajscina) {
     if (objektAnim0EnglgO) objektAnim0EnglgO.SetActive(false);
     if (objektAnim0ChnlgO) objektAnim0ChnlgO.SetActive(true);
   }
 }
 /// <summary>
 /// Activates every cached background in row actCamNo of vidnaOzadjaO, skipping null slots left by
 /// empty names or failed lookups.
 /// </summary>
 void narediVidnaNovaOzadja() {
   for (int c = 0; c < vidnaOzadjaArDol; c++) {
     if (vidnaOzadjaO[actCamNo, c]) {vidnaOzadjaO[actCamNo, c].SetActive(true);}
  }
 }
 /// <summary>
 /// Deactivates row actCamNo of skritaOzadjaO, which holds every Ozadje360 except the one for the
 /// current stop.
 /// </summary>
 void skrijPrejsnjaOzadja() {
   for (int c = 0; c < skritaOzadjaArDol; c++) {
     if (skritaOzadjaO[actCamNo, c]) {skritaOzadjaO[actCamNo, c].SetActive(false);}
  }
 }
 /// <summary>
 /// Used when globalne.kazemOzadja360krogle is false, to deactivate every cached background
 /// regardless of the current stop.
 /// </summary>
 void skrijVsaOzadja() {
   // Covers every row of vidnaOzadja, which names each background once, the same rows
   // napolniVidnaInSkritaOzadjaO fills.
   for (int i = 0; i < vidnaOzadja.GetLength(0); i++) {
     for (int c = 0; c < vidnaOzadjaArDol; c++) {
      if (vidnaOzadjaO[i, c]) {vidnaOzadjaO[i, c].SetActive(false);}
    }
   }
 }
 /// <summary>
 /// Resolves background names into objects once and skips empty strings. A name is kept only if an
 /// active object with that name exists when this runs, so it must run before anything deactivates
 /// backgrounds.
 /// </summary>
 void napolniVidnaInSkritaOzadjaO() {
   for (int i = 0; i < vidnaOzadja.GetLength(0); i++) {
     for (int c = 0; c < vidnaOzadjaArDol; c++) {
       if (vidnaOzadja [i, c].Length > 0) {
         objektiGroupIme = vidnaOzadja [i, c];
         objektiGroupO = GameObject.Find (objektiGroupIme);
         if (objektiGroupO) {vidnaOzadjaO[i, c] = objektiGroupO;}
       }
     }
   }
   // The hide table is filled for rows 0 to kmrNo - 1; with kmrNo 3 that is rows 0, 1 and 2.
   for (int i = 0; i < kmrNo; i++) {
     for (int c = 0; c < skritaOzadjaArDol; c++) {
       if (skritaOzadja [i, c].Length > 0) {
         objektiGroupIme = skritaOzadja [i, c];
         objektiGroupO = GameObject.Find (objektiGroupIme);
         if (objektiGroupO) {
           skritaOzadjaO[i, c] = objektiGroupO;
         }
       }
     }
   }
 }
}
