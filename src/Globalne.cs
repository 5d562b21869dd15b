using UnityEngine;
// Shared state between scenes: static fields that every script reads and sets.
// RUNNING: dragged in to the moving camera kam0Mov.
public class globalne : MonoBehaviour {
  public static bool anglescina = true;
  public static bool kitajscina = false;
  public static bool semVstartFile = false;
  public static bool actCamPotuje = false; // camera glide in progress
  public static bool pnchZoomPrvi = false;
  public static bool projektBioanimBundle = false;
  public static bool kazemLegendE = true;
  public static bool govorimKomentarje = true;
  public static bool kazemOzadja360krogle = false;
  public static string ZgornjiLevelIme;
  public static string naslednjaScenaIme;
  public static string naslednjaScAnimIme;
  public static string aslObjektIme;
  public static string helpVsebTren;
  public static float pinchzoomMaxDist;
  public static float pinchzoomMinDist;
  public static float pinchSpeed;
  public static float pinchRotSpeed;
  public static float gumbPlayXfaktor = 1f;
  public static float stranicaGumba = 60f;
  public static float robobGumbu = 10f;
  public static GameObject kam0Mov; // the moving camera that every glide moves
  public static GameObject centerTrenutni;
  public static GUISkin skinMoja1;
  void Awake() {
    kam0Mov = gameObject;
  }
}
