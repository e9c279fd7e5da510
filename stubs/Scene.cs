// Example scene, the program's start: it does the engine's part.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;

public static class Scene
{
  public static (CameraFollow camera, ButtonEffects button) Load(params Vector3[] players)
  {
    MonoBehaviour.behaviours.Clear();
    MonoBehaviour.coroutines.Clear();
    new GameObject().AddComponent<GameManager>().playerObjects
      .AddRange(players.Select(at => new GameObject { transform = { position = at } }));
    var camera = new GameObject();
    camera.AddComponent<EZCameraShake.CameraShaker>();
    return (camera.AddComponent<CameraFollow>(("offset", new Vector3(0, 1, -1)), ("zoomMultiplier", 3f),
        ("minClamp", new Vector3(-20, 0, -40)), ("maxClamp", new Vector3(20, 20, 20))),
      new GameObject().AddComponent<ButtonEffects>(("hasAdds", true), ("addtionalImage", new Transform())));
  }

  public static void Play(float seconds)
  {
    // Every frame here lasts exactly one sixtieth of a second, while Unity sets deltaTime from the
    // real time each frame took.
    Time.deltaTime = 1 / 60f;
    for (int frame = 0; frame < MathF.Round(seconds * 60); frame++)
    {
      MonoBehaviour.behaviours.ForEach(behaviour => behaviour.Call("Update"));
      MonoBehaviour.coroutines.RemoveAll(routine => !routine.MoveNext());
    }
  }

  public static void Main(string[] args)
  {
    var (camera, button) = Load(args.Select(x => new Vector3(float.Parse(x), 0, 0)).ToArray());
    void Print(string state) => Console.WriteLine($"camera at {camera.transform.position}, {state} button {button.transform.localScale}");
    button.OnPointerEnter(new PointerEventData());
    Play(10);
    Print("hovered");
    button.OnPointerExit(new PointerEventData());
    camera.ShakeCamera();
    Play(0.2f);
    Print("left");
  }
}
