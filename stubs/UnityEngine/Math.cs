// Stand-in for the Unity engine: Vector3, Quaternion and Mathf, with the Lerps clamping t to 0..1.
using System;
using System.Globalization;

namespace UnityEngine {
  /// <summary>
  /// Supplies the vector and rotation values and math that the tests build expected camera
  /// rotations from.
  /// </summary>
  public struct Vector3 {
    public float x, y, z;

    public Vector3(float x, float y, float z) {
      this.x = x;
      this.y = y;
      this.z = z;
    }

    public static Vector3 operator -(Vector3 a, Vector3 b) {
      return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) {
      return new Vector3(Mathf.Lerp(a.x, b.x, t), Mathf.Lerp(a.y, b.y, t), Mathf.Lerp(a.z, b.z, t));
    }

    public override string ToString() {
      return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }
  }

  public struct Quaternion {
    public float x, y, z, w;

    public Quaternion(float x, float y, float z, float w) {
      this.x = x;
      this.y = y;
      this.z = z;
      this.w = w;
    }

    public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

    public static Quaternion Lerp(Quaternion a, Quaternion b, float t) {
      Quaternion q = new Quaternion(Mathf.Lerp(a.x, b.x, t), Mathf.Lerp(a.y, b.y, t), Mathf.Lerp(a.z, b.z, t), Mathf.Lerp(a.w, b.w, t));
      float length = MathF.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
      return new Quaternion(q.x / length, q.y / length, q.z / length, q.w / length);
    }

    // Turn about y (heading), then about x (pitch, positive looks down), with the world's y kept up.
    public static Quaternion LookRotation(Vector3 forward) {
      float length = MathF.Sqrt(forward.x * forward.x + forward.y * forward.y + forward.z * forward.z);
      float heading = MathF.Atan2(forward.x, forward.z) / 2f;
      float pitch = MathF.Asin(-forward.y / length) / 2f;
      return new Quaternion(MathF.Cos(heading) * MathF.Sin(pitch), MathF.Sin(heading) * MathF.Cos(pitch),
        -MathF.Sin(heading) * MathF.Sin(pitch), MathF.Cos(heading) * MathF.Cos(pitch));
    }

    public override string ToString() {
      return string.Format(CultureInfo.InvariantCulture, "({0:F5}, {1:F5}, {2:F5}, {3:F5})", x, y, z, w);
    }
  }

  public static class Mathf {
    public static float Lerp(float a, float b, float t) {
      return a + (b - a) * Math.Clamp(t, 0f, 1f);
    }
  }
}
