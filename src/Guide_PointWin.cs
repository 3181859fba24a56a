/*
 * Drives the tutorial guide overlay: an arrow and message board pointing at a target control, an
 * optional mask, a highlight or raised target, and effects. ShowPoint anchors HighLightArea to the
 * target, decodes the direction and highlight mode, and sets pointShowing. LateUpdate then calls
 * RefreshPointType every frame to place the arrow and board around the highlight. ShowPoint and
 * ShowPoint2 can add a UIPanel to the target so it draws above the guide; ReverserPanel removes it
 * before the next show, on a GuideService click event, on close and on destroy. The file also
 * shows a finger hint and a feature-unlock icon that flies to a target control.
 */
using System;
using UnityEngine;
using DG.Tweening;

[ExecuteInEditMode]
public class Guide_PointWin : WindowModel
{
    public GameObject point;//指向按钮的箭头和四个角的效果

    public GameObject arrowEffect;//指向按钮箭头

    /// <summary>
    /// The numeric values are what the first comma-separated part of ShowPoint's pointType string
    /// is parsed to.
    /// </summary>
    public enum GuidePointType
    {
        left = 0,
        right = 1,
        bottomLeft = 2,
        bottomMid = 3,
        bottomRight = 4,
        topLeft = 5,
        topMid = 6,
        topRight = 7
    }

    /// <summary>
    /// Gap in pixels between the arrow's outer edge and the message board's edge.
    /// </summary>
    public float disHandleToMsg;

    /// <summary>
    /// Padding added to the message text height to get the board height.
    /// </summary>
    public int defaultMsgBoardHeight;

    /// <summary>
    /// Extra horizontal shift of the board for the bottom and top corner placements; left cases add
    /// it, right cases subtract it.
    /// </summary>
    public float bottomLeftOffset;

    public float bottomRigthOffset;

    public float topLeftOffset;

    public float topRigthOffset;
    public UISprite handle;//箭头

    public UISprite msgBoard;//对话框

    public UISprite mask;//引导时的遮罩

    /// <summary>
    /// Chosen by ShowPoint and read each frame by RefreshPointType.
    /// </summary>
    GuidePointType mGuidePointType = GuidePointType.right;

    public UILabel msgTxt;

    public LabelModel msgLabel;

    public LabelModel point2Label;//设置一个可变长度框框文字表现

    /// <summary>
    /// Recomputes positions from the current highlight and sprite sizes, so it keeps up with a
    /// moving or resizing target. Width halves are integer divisions.
    /// </summary>
    private void RefreshPointType()
    {
        switch (mGuidePointType)
        {
            case GuidePointType.left:
                Vector3 leftWorldPos = HighLightArea.transform.localPosition;
                // Places the arrow just outside the highlight's left edge; the 180 degree turn
                // makes it face right, toward the target.
                float leftUpdateX = leftWorldPos.x - HighLightArea.width / 2 - handle.width / 2;
                leftWorldPos.x = leftUpdateX;
                handle.transform.localPosition = leftWorldPos;
                handle.transform.localEulerAngles = new Vector3(0, 0, 180);

                Vector3 leftOffset = handle.transform.localPosition;
                // Example: highlight at x 0 with width 200, arrow width 60, gap 10 and board width
                // 300 put the arrow at -130 and the board centre at -320.
                float leftUpdateOffsetX = handle.width / 2 + disHandleToMsg + msgBoard.width / 2;
                leftOffset.x -= leftUpdateOffsetX;
                msgBoard.transform.localPosition = leftOffset;
                break;
            case GuidePointType.right:
                Vector3 rightWorldPos = HighLightArea.transform.localPosition;
                float rightUpdateX = rightWorldPos.x + HighLightArea.width / 2 + handle.width / 2;
                rightWorldPos.x = rightUpdateX;
                handle.transform.localPosition = rightWorldPos;
                handle.transform.localEulerAngles = new Vector3(0, 0, 0);

                Vector3 rightOffset = handle.transform.localPosition;
                float rightUpdateOffsetX = handle.width / 2 + disHandleToMsg + msgBoard.width / 2;
                rightOffset.x += rightUpdateOffsetX;
                msgBoard.transform.localPosition = rightOffset;
                break;
            case GuidePointType.bottomLeft:
                Vector3 bottomLeftWorldPos = HighLightArea.transform.localPosition;
                // In vertical placements the arrow is turned 90 or 270 degrees, so its width lies
                // along Y and its height along X.
                float bottomLeftUpdateY = bottomLeftWorldPos.y - HighLightArea.height / 2 - handle.width / 2;
                bottomLeftWorldPos.y = bottomLeftUpdateY;
                handle.transform.localPosition = bottomLeftWorldPos;
                handle.transform.localEulerAngles = new Vector3(0, 0, 270);

                // Shifts the board right so its left edge lines up with the arrow's left side;
                // bottomLeftOffset adjusts it further.
                float bottomLeftUpdateOffsetX = msgBoard.width / 2 - handle.height / 2;
                float bottomLeftupdateOffsetY = handle.width / 2 + disHandleToMsg + msgBoard.height / 2;

                Vector3 bottomLeftOffsetPos = handle.transform.localPosition;
                bottomLeftOffsetPos.x += bottomLeftUpdateOffsetX + bottomLeftOffset;
                bottomLeftOffsetPos.y -= bottomLeftupdateOffsetY;

                msgBoard.transform.localPosition = bottomLeftOffsetPos;
                break;
            case GuidePointType.bottomMid:
                Vector3 bottomMidWorldPos = HighLightArea.transform.localPosition;
                float bottomMidUpdateY = bottomMidWorldPos.y - HighLightArea.height / 2 - handle.width / 2;
                bottomMidWorldPos.y = bottomMidUpdateY;
                handle.transform.localPosition = bottomMidWorldPos;
                handle.transform.localEulerAngles = new Vector3(0, 0, 270);

                float bottomMidupdateOffsetY = handle.width / 2 + disHandleToMsg + msgBoard.height / 2;

                Vector3 bottomMidOffsetPos = handle.transform.localPosition;
                bottomMidOffsetPos.y -= bottomMidupdateOffsetY;

                msgBoard.transform.localPosition = bottomMidOffsetPos;
                break;
            case GuidePointType.bottomRight:
                Vector3 bottomRightWorldPos = HighLightArea.transform.localPosition;
                float bottomRightUpdateY = bottomRightWorldPos.y - HighLightArea.height / 2 - handle.width / 2;
                bottomRightWorldPos.y = bottomRightUpdateY;
                handle.transform.localPosition = bottomRightWorldPos;
                handle.transform.localEulerAngles = new Vector3(0, 0, 270);

                float bottomRightUpdateOffsetX = msgBoard.width / 2 - handle.height / 2;
                float bottomRightupdateOffsetY = handle.width / 2 + disHandleToMsg + msgBoard.height / 2;

                Vector3 bottomRightOffsetPos = handle.transform.localPosition;
                // Mirror of the bottom-left case: the board's right edge lines up with the arrow's
                // right side.
                bottomRightOffsetPos.x -= bottomRightUpdateOffsetX + bottomRigthOffset;
                bottomRightOffsetPos.y -= bottomRightupdateOffsetY;

                msgBoard.transform.localPosition = bottomRightOffsetPos;
                break;
            case GuidePointType.topLeft:
                Vector3 topLeftWorldPos = HighLightArea.transform.localPosition;
                float topLeftUpdateY = topLeftWorldPos.y + HighLightArea.height / 2 + handle.width / 2;
                topLeftWorldPos.y = topLeftUpdateY;
                handle.transform.localPosition = topLeftWorldPos;
                handle.transform.localEulerAngles = new Vector3(0, 0, 90);

                float topLeftUpdateOffsetX = msgBoard.width / 2 - handle.height / 2;
                float topLeftUpdateOffsetY = handle.width / 2 + disHandleToMsg + msgBoard.height / 2;

                Vector3 topLeftOffsetPos = handle.transform.localPosition;
                topLeftOffsetPos.x += topLeftUpdateOffsetX + topLeftOffset;
                topLeftOffsetPos.y += topLeftUpdateOffsetY;

                msgBoard.transform.localPosition = topLeftOffsetPos;
                break;
            case GuidePointType.topMid:
                Vector3 topMidWorldPos = HighLightArea.transform.localPosition;
                float topMidUpdateY = topMidWorldPos.y + HighLightArea.height / 2 + handle.width / 2;
                topMidWorldPos.y = topMidUpdateY;
                handle.transform.localPosition = topMidWorldPos;
                handle.transform.localEulerAngles = new Vector3(0, 0, 90);

                float topMidUpdateOffsetY = handle.width / 2 + disHandleToMsg + msgBoard.height / 2;

                Vector3 topMidOffsetPos = handle.transform.localPosition;
                topMidOffsetPos.y += topMidUpdateOffsetY;

                msgBoard.transform.localPosition = topMidOffsetPos;
                break;
            // Covers topRight and any value outside the enum, so a bad parsed number still gets a
            // placement.
            default:
                Vector3 topRightWorldPos = HighLightArea.transform.localPosition;
                float topRightUpdateY = topRightWorldPos.y + HighLightArea.height / 2 + handle.width / 2;
                topRightWorldPos.y = topRightUpdateY;
                handle.transform.localPosition = topRightWorldPos;
                handle.transform.localEulerAngles = new Vector3(0, 0, 90);

                float topRightUpdateOffsetX = msgBoard.width / 2 - handle.height / 2;
                float topRightUpdateOffsetY = handle.width / 2 + disHandleToMsg + msgBoard.height / 2;

                Vector3 topRightOffsetPos = handle.transform.localPosition;
                topRightOffsetPos.x -= topRightUpdateOffsetX + topRigthOffset;
                topRightOffsetPos.y += topRightUpdateOffsetY;

                msgBoard.transform.localPosition = topRightOffsetPos;
                break;
        }
        // The board is resized after it is positioned, so this call places it using the height
        // from the previous call; the next LateUpdate uses the new height.
        msgBoard.height = defaultMsgBoardHeight + msgTxt.height;
        // Makes the anchored highlight follow its target every frame.
        HighLightArea.updateAnchors = UIRect.AnchorUpdate.OnUpdate;
    }

    /// <summary>
    /// Null arguments mean the text id is shown with no format values.
    /// </summary>
    private void SetTxt(int id)
    {
        msgLabel.SetText(id, (object[])null);
    }

    /// <summary>
    /// Skips the refresh while the window is inactive in the hierarchy.
    /// </summary>
    private void ChangeAnchor()
    {
        if (this.gameObject == null || !this.gameObject.activeInHierarchy)
        {
            return;
        }
        HighLightArea.updateAnchors = UIRect.AnchorUpdate.OnUpdate;
        // Forces the highlight to redraw and its collider to match its new anchored size.
        HighLightArea.MarkAsChanged();
        HighLightArea.ResizeCollider();
    }

    public UIWidget HighLightArea;

    public UITexture lightArea;

    public Guide_ClickItem mClickItem;

    public Guide_HideComplete hideComplete;

    public Guide_PointWinEffect fangEffect;

    public Guide_PointWinEffect yuanEffect;

    public TaskStateModel taskState;

    public UIPanel effectPanel;

    /// <summary>
    /// Panel added to the target so it renders above the guide; kept so ReverserPanel and HidePoint
    /// can remove it.
    /// </summary>
    private UIPanel mPointPanel;

    /// <summary>
    /// pointType is "direction" or "direction,lightType", e.g. "3,1" gives bottomMid with the
    /// highlight texture shown. int.Parse throws on non-numeric parts. effectType 0 and 1 pick one
    /// of the two effects; any other value hides both.
    /// </summary>
    public void ShowPoint(string pointType, int txtId, UIViewModelBase target, bool showMask, int effectType, bool hideToComplete = false)
    {
        pointShowing = true;
        // Removes a panel left on a previous target before a new one may be added.
        ReverserPanel();
        SetTxt(txtId);
        HighLightArea.SetAnchor(target.gameObject, 0, 0, 0, 0);
        SetGameObjectState(mask, showMask);

        mClickItem.target = target;
        SetGameObjectState(hideComplete, hideToComplete);

        string[] arr = pointType.Split(',');
        mGuidePointType = (GuidePointType)int.Parse(arr[0]);
        int lightType = 0;
        if (arr.Length > 1)
        {
            lightType = int.Parse(arr[1]);
        }

        // The effects sit at depth + 20, above a raised target at depth + 15, so they stay visible
        // over it.
        effectPanel.depth = depth + 20;
        effectPanel.sortingOrder = depth + 20;

        switch (lightType)
        {
            case 0://不显示贴图，但是要把按钮提到引导面板之前
                lightArea.gameObject.SetActive(false);
                // Light type 0 raises the target itself instead of showing a texture.
                mPointPanel = target.gameObject.AddComponent<UIPanel>();
                mPointPanel.renderQueue = UIPanel.RenderQueue.Automatic;
                mPointPanel.depth = depth + 15;
                mPointPanel.sortingOrder = depth + 15;
                // Widgets cache their panel, so each one under the target is told its parent
                // changed and re-registers with the new panel.
                ws = target.GetComponentsInChildren<UIWidget>();
                foreach (UIWidget w in ws)
                {
                    w.ParentHasChanged();
                }
                break;
            case 1:
                lightArea.gameObject.SetActive(true);
                break;
            default:
                lightArea.gameObject.SetActive(false);
                break;
        }

        point.SetActive(true);
        HighLightArea.gameObject.SetActive(true);

        switch (effectType)
        {
            case 0:
                yuanEffect.gameObject.SetActive(false);

                fangEffect.gameObject.SetActive(true);
                fangEffect.InitFang();
                break;
            case 1:
                yuanEffect.gameObject.SetActive(true);

                fangEffect.gameObject.SetActive(false);
                yuanEffect.InitYuan();
                break;
            default:
                yuanEffect.gameObject.SetActive(false);
                fangEffect.gameObject.SetActive(false);
                break;
        }
        // Refreshes the anchor now rather than waiting for the next frame.
        ChangeAnchor();
    }

    /// <summary>
    /// Variant that takes the light type directly, shows only the arrow effect with a
    /// variable-length text box, and can let the click item perform the click. Unlike ShowPoint, it
    /// does not change pointShowing.
    /// </summary>
    public void ShowPoint2(int pointType, int txtId, UIViewModelBase target, bool showMask, bool doClick = false)
    {
        ReverserPanel();
        HighLightArea.SetAnchor(target.gameObject, 0, 0, 0, 0);
        mask.gameObject.SetActive(showMask);

        mClickItem.target = target;
        mClickItem.doClick = doClick;

        effectPanel.depth = depth + 20;
        effectPanel.sortingOrder = depth + 20;

        switch (pointType)
        {
            case 0://不显示贴图，但是要把按钮提到引导面板之前
                lightArea.gameObject.SetActive(false);
                mPointPanel = target.gameObject.AddComponent<UIPanel>();
                mPointPanel.renderQueue = UIPanel.RenderQueue.Automatic;
                mPointPanel.depth = depth + 15;
                mPointPanel.sortingOrder = depth + 15;
                ws = target.GetComponentsInChildren<UIWidget>();
                foreach (UIWidget w in ws)
                {
                    w.ParentHasChanged();
                }
                break;
            case 1:
                lightArea.gameObject.SetActive(true);
                break;
            default:
                lightArea.gameObject.SetActive(false);
                break;
        }

        point2Label.SetText(txtId, (object[])null);

        arrowEffect.SetActive(true);
        HighLightArea.gameObject.SetActive(true);
    }

    public void HidePoint()
    {
        pointShowing = false;
        point.SetActive(false);
        arrowEffect.SetActive(false);
        lightArea.gameObject.SetActive(false);
        HighLightArea.gameObject.SetActive(false);
        mask.gameObject.SetActive(false);
        // Removes the raised panel; the widget list is kept, so a later ReverserPanel call with no
        // panel skips it.
        if (mPointPanel != null)
        {
            Destroy(mPointPanel);
        }
    }

    /// <summary>
    /// Widgets found under the target when it was raised; notified again after the panel is
    /// removed.
    /// </summary>
    private UIWidget[] ws = null;
    private bool colliderOri = false;
    private bool pointShowing = false;

    /// <summary>
    /// Undoes the target raising: destroys the added panel and has the saved widgets update their
    /// parent panel. Does nothing if no panel was added.
    /// </summary>
    private void ReverserPanel()
    {
        if (mPointPanel != null)
        {
            Destroy(mPointPanel);
            if (ws != null)
            {
                foreach (UIWidget w in ws)
                {
                    w.ParentHasChanged();
                }
            }
        }
    }

    public UIWidget fingerArea;

    public GuideFinger guideFinger;

    /// <summary>
    /// Anchors the finger area to the control and resets the finger animation before showing it.
    /// </summary>
    public void ShowFinger(UIViewModelBase ui)
    {
        fingerArea.SetAnchor(ui.gameObject, 0, 0, 0, 0);
        guideFinger.InitFingerPos();
        fingerArea.gameObject.SetActive(true);
    }

    public void HideFinger()
    {
        fingerArea.gameObject.SetActive(false);
        guideFinger.InitFingerPos();
    }

    /// <summary>
    /// Seconds the unlock icon stays in place before it flies; iconFlyTime is the flight length.
    /// </summary>
    public float winShowTime = 2.0f;
    public float iconFlyTime = 0.5f;
    private UIViewModelBase targetUI = null;
    public UISprite itemIcon;
    public UISprite nameSprite;
    public UILabel item_DescribleTxt;
    public GameObject diban;
    public GameObject maskAndEffect;
    /// <summary>
    /// Local position the icon is reset to each time the unlock display starts.
    /// </summary>
    public Vector3 defaultIconPos = new Vector3(3, 45, 0);
    public GameObject funcOpen;
    private Tween tween;
    private float mShowFuncOpenTime;

    private void OnCompleted()
    {
        GuideService.NewFuncShowed();
        itemIcon.gameObject.SetActive(false);
        funcOpen.SetActive(false);
    }

    /// <summary>
    /// FindElseCreateModel is given funcId as both arguments. Records the unscaled show time for
    /// OnPlayCloseFunc.
    /// </summary>
    public void ShowFuncOpen(UIViewModelBase ui, int funcId)
    {
        SystemAPIModel sam = SetService.gSystemAPIModelSet.FindElseCreateModel(funcId, funcId);

        itemIcon.gameObject.SetActive(true);
        itemIcon.transform.localPosition = defaultIconPos;
        SetSprite(itemIcon, sam.icon);
        SetSpriteMakePixelPerfect(nameSprite, sam.nameSprite);
        diban.SetActive(true);
        maskAndEffect.SetActive(true);
        targetUI = ui;
        funcOpen.SetActive(true);
        mShowFuncOpenTime = Time.unscaledTime;
        Invoke("PlayCloseFunc", winShowTime);
    }

    /// <summary>
    /// Hides the backdrop and tweens the icon's world position to the target control's current
    /// position; OnCompleted then reports to GuideService and hides the icon and panel.
    /// </summary>
    private void PlayCloseFunc()
    {
        diban.SetActive(false);
        maskAndEffect.SetActive(false);
        // The target position is read once when the tween starts, so the icon goes to where the
        // target was at that moment.
        tween = DOTween.To(() =>
        {
            return itemIcon.transform.position;
        }
        , r => { itemIcon.transform.position = r; }
        , targetUI.transform.position, iconFlyTime);
        tween.OnComplete(OnCompleted);
    }

    /// <summary>
    /// Reschedules the close: after more than 1 second shown it closes in 0.1 seconds, otherwise at
    /// 1.1 seconds after showing; e.g. 0.4 seconds shown waits 0.7 more.
    /// </summary>
    private void OnPlayCloseFunc()
    {
        CancelInvoke("PlayCloseFunc");
        var d = Time.unscaledTime - mShowFuncOpenTime;
        Invoke("PlayCloseFunc", d > 1.0f ? 0.1f : 1.1f - d);
    }

    protected override void Start()
    {
        base.Start();
        // A guide click event removes the raised panel; OnDestroy unsubscribes the handler.
        GuideService.onClickPointEvt += ReverserPanel;
    }

    void LateUpdate()
    {
        // Positions follow the target only between ShowPoint and HidePoint.
        if (pointShowing)
        {
            RefreshPointType();
        }
    }

    void OnOpen()
    {
        if (taskState != null)
        {
            // Shows the mask only when the task state is exclusive; without a task state the mask
            // is left as it is.
            mask.gameObject.SetActive(taskState.exclusive);
        }
    }

    void OnClose()
    {
        ReverserPanel();
        mask.gameObject.SetActive(false);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        ReverserPanel();
        GuideService.onClickPointEvt -= ReverserPanel;
    }
}
