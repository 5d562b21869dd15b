// Stand-in for the Unity engine: the built-in components and assets that the scripts name.
namespace UnityEngine {
  public class Camera : Behaviour {
    public float fieldOfView { get; set; } = 60f;
    public float nearClipPlane { get; set; } = 0.3f;
    public float farClipPlane { get; set; } = 1000f;
  }

  public class Renderer : Component {
    public bool enabled { get; set; } = true;
  }

  // No sound is made: isPlaying tells whether the clip was started and not stopped.
  public class AudioSource : Behaviour {
    public bool isPlaying { get; private set; }

    public void Play() {
      isPlaying = true;
    }

    public void Stop() {
      isPlaying = false;
    }
  }

  public class ParticleSystem : Component {
  }

  public class Texture : Object {
  }

  public class GUISkin : Object {
  }
}
