// Plain stand-in for the EZ Camera Shake asset, from CameraFollow's call: Bump is in seconds.
using System;
using UnityEngine;

namespace EZCameraShake;

public static class CameraShakePresets { public const float Bump = 0.5f; }

public class CameraShaker : MonoBehaviour
{
  public static CameraShaker Instance;
  float left;

  void Awake() => Instance = this;

  public void Shake(float seconds) => left = seconds;

  void Update()
  {
    if (left <= 0) return;
    transform.position += new Vector3(Jitter(), Jitter(), Jitter()) * left;
    left -= Time.deltaTime;
  }

  static float Jitter() => Random.Shared.NextSingle() - 0.5f;
}
