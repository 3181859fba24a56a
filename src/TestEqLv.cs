/*
 * Sets light effect levels and turns the self actor by dragging. SetLV applies one level to view
 * indexes 2 and 4. During a drag the deltas add up, and the yaw is minus three full turns times
 * the horizontal distance over screen width, so on a 1920-pixel screen 640 pixels right gives -360
 * degrees. When the drag ends, the total is reset and the actor turns back to 180 degrees.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class TestEqLv : MonoBehaviour, IBeginDragHandler, IDragHandler,IEndDragHandler
{
    private Vector2 mDelta;

    public void SetLV(int lv)
    {
        ZoneService.ctrlledRole.SetLightEffectByViewIndex(2, lv);
        ZoneService.ctrlledRole.SetLightEffectByViewIndex(4, lv);
    }

    #region IBeginDragHandler implementation

    public void OnBeginDrag(PointerEventData eventData)
    {
        Debug.LogError("OnBeginDrag");
        eventData.Use();
    }

    #endregion

    #region IDragHandler implementation

    public void OnDrag(PointerEventData eventData)
    {
        Debug.LogError("OnDrag");
        mDelta += eventData.delta;
        float ry = -mDelta.x / Screen.width * 360 * 3;
        ZoneService.selfActor.TurnTo(Quaternion.Euler(new Vector3(0, ry)), true);
        eventData.Use();
    }

    #endregion
    #region IEndDragHandler implementation

    public void OnEndDrag(PointerEventData eventData)
    {
        Debug.LogError("OnEndDrag");
        mDelta = Vector2.zero;
        ZoneService.selfActor.TurnTo(Quaternion.Euler(0, 180, 0), false);
        eventData.Use();
        eventData.Reset();
    }

    #endregion
}
