/*
 * Whenever this object is disabled, raises GuideService.onHideCompletedEvt if anything is
 * subscribed.
 */
using UnityEngine;

public class Guide_HideComplete : MonoBehaviour
{
    void OnDisable()
    {
        if (GuideService.onHideCompletedEvt != null)
        {
            GuideService.onHideCompletedEvt();
        }
        gameObject.SetActive(false);
    }
}
