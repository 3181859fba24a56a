/*
 * Turns a minimap click into an auto-move. The touch position is centred on the screen and scaled
 * by the UI scale, then offset by the parent's position relative to the UI root and divided by the
 * texture size. On flipped maps it is mirrored before conversion to a world position.
 */
using UnityEngine;

public class MiniMapMoveToCollider : MonoBehaviour
{
    public UITexture parentTex;
    private Vector3 mMouseDownPos;

    Vector3 GetMouseDownPos()
    {
        float uiscale = UIService.uiActiveScale;
        Vector3 screenPos = (Vector3)UICamera.currentTouch.pos;
        screenPos.x = (screenPos.x - Screen.width / 2f) * uiscale;
        screenPos.y = (screenPos.y - Screen.height / 2f) * uiscale;
        return screenPos;
    }

    void OnClick()
    {
        if (GroupService.teamFollowing)
        {
            GroupService.FollowForbidenHint();
            return;
        }
        mMouseDownPos = GetMouseDownPos();
        Vector3 targetUIPos = mMouseDownPos - (transform.parent.position - UIService.uiRoot.transform.position) / UIService.uiRoot.transform.localScale.x;
        bool flipMap = Singleton<MapService>.instance.CurMap.flipMap;
        // Flipped maps mirror both axes, so a fraction of 0.3 becomes 0.7.
        Vector3 targetWorldPos = MapService.MiniPosToWorldPos(new Vector2(flipMap ? 1 - (targetUIPos.x / parentTex.width) : (targetUIPos.x / parentTex.width), flipMap ? 1 - (targetUIPos.y / parentTex.height) : (targetUIPos.y / parentTex.height)));
        AssistService.SetAutoMove(true);
        AssistService.MoveTo(targetWorldPos, 1.5f);
    }
}
