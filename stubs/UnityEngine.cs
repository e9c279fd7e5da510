// Plain stand-in for the Unity engine: only what src/ and Scene call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace TMPro { }
namespace UnityEngine.UI { }

namespace UnityEngine
{
  public class SerializeField : Attribute { }
  public class HideInInspector : Attribute { }
  public class Range : Attribute { public Range(float min, float max) { } }
  public struct Color { }
  public record struct Vector2(float x, float y);

  public record struct Vector3(float x, float y, float z)
  {
    public static Vector3 zero => new();
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    /// <summary>
    /// A zero vector gives NaN components here, unlike Unity, which returns Vector3.zero for very
    /// small vectors.
    /// </summary>
    public Vector3 normalized => this / magnitude;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator /(Vector3 a, float d) => a * (1 / d);
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b + a * -1) * Mathf.Clamp(t, 0, 1);
    public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
  }

  public static class Mathf { public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max); }

  /// <summary>
  /// deltaTime is a writable field here, unlike Unity, where it is read-only and set by the engine.
  /// </summary>
  public static class Time { public static float deltaTime; }

  public class Transform
  {
    public Vector3 position, localScale = new(1, 1, 1);
    // Turning is the renderer's part.
    public void LookAt(Vector3 target) { }
  }

  public class GameObject
  {
    public Transform transform = new();

    public T AddComponent<T>(params (string name, object value)[] fields) where T : MonoBehaviour, new()
    {
      var component = new T { gameObject = this };
      foreach (var (name, value) in fields)
        typeof(T).GetField(name, Instance | NonPublic)!.SetValue(component, value);
      MonoBehaviour.behaviours.Add(component);
      component.Call("Awake");
      // Start runs at once here, unlike Unity, which defers it until just before the component's
      // first Update.
      component.Call("Start");
      return component;
    }
  }

  public class MonoBehaviour
  {
    public static List<MonoBehaviour> behaviours = new();
    public static List<IEnumerator> coroutines = new();
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public void StartCoroutine(IEnumerator routine) => coroutines.Add(routine);
    public void Call(string method) => GetType().GetMethod(method, Instance | NonPublic)?.Invoke(this, null);
  }
}

namespace UnityEngine.EventSystems
{
  public interface IPointerEnterHandler { }
  public interface IPointerExitHandler { }
  public interface ISelectHandler { void OnSelect(BaseEventData eventData); }
  public interface IDeselectHandler { void OnDeselect(BaseEventData eventData); }
  public class PointerEventData : BaseEventData { }

  public class BaseEventData
  {
    static GameObject current;

    static List<T> Handlers<T>(GameObject target) => MonoBehaviour.behaviours.Where(b => b.gameObject == target).OfType<T>().ToList();

    public GameObject selectedObject
    {
      get => current;
      set
      {
        Handlers<IDeselectHandler>(current).ForEach(h => h.OnDeselect(this));
        Handlers<ISelectHandler>(current = value).ForEach(h => h.OnSelect(this));
      }
    }
  }
}
