// Stand-in for the Unity engine: GUI buttons that take the host's queued click, Rect and Screen.
namespace UnityEngine {
  public struct Rect {
    public Rect(float x, float y, float width, float height) {
      this.x = x;
      this.y = y;
      this.width = width;
      this.height = height;
    }

    public float x { get; set; }
    public float y { get; set; }
    public float width { get; set; }
    public float height { get; set; }
  }

  public static class GUI {
    // The click of this frame, in GUI coordinates (origin top left); null once a button took it.
    internal static (float x, float y)? click;

    public static GUISkin skin { get; set; }

    public static bool Button(Rect position, Texture image) {
      if (click is (float x, float y) && x >= position.x && x < position.x + position.width
          && y >= position.y && y < position.y + position.height) {
        click = null;
        return true;
      }
      return false;
    }
  }

  // The stand-in window's size.
  public static class Screen {
    public static int width => 1280;
    public static int height => 720;
  }
}
