using System.Collections.Generic;
using UnityEngine;

/*holds the players the camera follows*/
public class GameManager : MonoBehaviour
{
  public static GameManager instance;
  public List<GameObject> playerObjects = new List<GameObject>();

  void Awake()
  {
    instance = this;
  }
}
