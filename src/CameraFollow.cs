/*
 * Each frame, eases the camera toward the average position of GameManager's player objects. The
 * camera is pushed back along the offset direction by a distance taken from that average, then
 * clamped per axis. It also aims at the average and can trigger an EZCameraShake bump.
 */
using UnityEngine;


/*the camera will follow all the players in the game by averaging all of their positions*/
public class CameraFollow : MonoBehaviour
{
  [SerializeField] Transform[] player;
  [SerializeField] Vector3 offset;
  [SerializeField] int playerCount;
  [SerializeField] float zoomMultiplier;

  public float smoothSpeed = 0.25f;

  Vector3 averagedPos;
  float averageMag;

  [SerializeField] Vector2 zoomClamp = new Vector2(10, 25);
  [SerializeField] Vector3 minClamp;
  [SerializeField] Vector3 maxClamp;


  // Update is called once per frame
  void Update()
  {
    // The blend is smoothSpeed × deltaTime × 10, so 0.25 at 60 fps closes about 4% of the gap per
    // frame.
    Vector3 smoothedPos = Vector3.Lerp(transform.position, desiredPosition(), smoothSpeed * Time.deltaTime * 10);
    transform.position = smoothedPos;
  }

  Vector3 desiredPosition()
  {
    averagedPos = Vector3.zero;
    for (int i = 0; i < GameManager.instance.playerObjects.Count; i++)
    {
      averagedPos += GameManager.instance.playerObjects[i].transform.position;
    }

    // This is the average position's distance from the world origin. Players at (10,0,0) and
    // (20,0,0) give 30/2 = 15, which falls inside the default 10–25 zoom range when zoomMultiplier
    // is 1.
    averageMag = averagedPos.magnitude / GameManager.instance.playerObjects.Count;

    averagedPos /= GameManager.instance.playerObjects.Count;

    transform.LookAt(averagedPos);

    return ClampVector(averagedPos + offset.normalized * Mathf.Clamp(averageMag *zoomMultiplier, zoomClamp.x, zoomClamp.y));
  }

  Vector3 ClampVector(Vector3 theVector)
  {
    return new Vector3(Mathf.Clamp(theVector.x, minClamp.x, maxClamp.x), Mathf.Clamp(theVector.y, minClamp.y, maxClamp.y), Mathf.Clamp(theVector.z, minClamp.z, maxClamp.z));
  }

  public void ShakeCamera()
    {
      EZCameraShake.CameraShaker.Instance.Shake(EZCameraShake.CameraShakePresets.Bump);
    }
}
