/*
 * Grows the button, and optionally a second transform, when it is selected and shrinks it back
 * when it is deselected; hovering drives this by setting the pointer event's selected object.
 * Selection callbacks start a coroutine that eases the scale toward startScale times scaleAmount,
 * or back to startScale, over moveTime seconds. Start must record startScale before any selection
 * happens.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/*
 Allows for scailing to happen to the buttons (like a hover) whe the mouse
hver/exits
 */
public class ButtonEffects : MonoBehaviour,
  IPointerEnterHandler,
  IPointerExitHandler, ISelectHandler, IDeselectHandler
{
  [HideInInspector] public Color baseColour;
  [SerializeField] private float moveTime = 0.1f;
  [Range(0f,2f)][SerializeField] private float scaleAmount = 1.1f;
  Vector3 startScale;
  [SerializeField] bool hasAdds = false;
  [SerializeField] Transform addtionalImage;


  // Start is called before the first frame update
  void Start()
  {
    startScale = transform.localScale;
  }

  IEnumerator cardAnim(bool startingAnimation)
  {
    float elapsedTime = 0;
    while (elapsedTime < moveTime)
    {
      elapsedTime += Time.deltaTime;
      Vector3 newSize;
      if (startingAnimation)
        newSize = startScale * scaleAmount;
      else
        newSize = startScale;

      // Because t is elapsed time over moveTime, it reaches at least 1 on the last pass, so the
      // scale ends on the target. For example, a start scale of 1 with a scaleAmount of 1.1
      // settles at 1.1.
      Vector3 newVector3 = Vector3.Lerp(transform.localScale, newSize, elapsedTime / moveTime);

      transform.localScale = newVector3;
      
      // The extra image copies the button's scale, so addtionalImage must be assigned whenever
      // hasAdds is true.
      if(hasAdds)
        addtionalImage.localScale = newVector3;
      
      yield return null;
    }

  }

  public void OnPointerEnter(PointerEventData eventData)
  {
    eventData.selectedObject = gameObject;
  }

  public void OnPointerExit(PointerEventData eventData)
  {
    eventData.selectedObject = null;
  }


  public void OnSelect(BaseEventData eventData)
  {
    StartCoroutine(cardAnim(true));
  }

  public void OnDeselect(BaseEventData eventData)
  {
    StartCoroutine(cardAnim(false));
  }
}
