// Stand-in for the Unity engine: the UI Button, whose onClick a scene wires to a script's public method.
using System;

namespace UnityEngine.UI {
  public class Button : Behaviour {
    public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();

    public class ButtonClickedEvent {
      Action calls;

      public void AddListener(Action call) {
        calls += call;
      }

      public void Invoke() {
        calls?.Invoke();
      }
    }
  }
}
