/*
 * Tooltip for equipment suits that shows the current suit's attributes and the next suit's
 * attributes and progress. cmdArgs1 chooses between the player's own suit (the default) and the
 * suit of the other player being viewed. DoUpdateView fills the labels and adapters and sets
 * isDirty. LateUpdate then repositions the table, and its onReposition event sizes the background
 * to the table and places it beside the sender object.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipSuitTipsWin : WindowModel
{
    public UIWidget bg;
    public UITable table;
    public GameObject curTitleBg;
    public LabelModel curTitleLab;
    public EquipSuitTipsWin_SuitAttrItem_Adapter curSuitAttrAdapter;
    public GameObject nextTitleBg;
    public LabelModel nextTitleLab;
    public EquipSuitTipsWin_SuitAttrItem_Adapter nextSuitAttrAdapter;
    public GameObject bottom;
    public LabelModel conditionLab;

    private bool mIsSelf;

    protected override void Awake()
    {
        base.Awake();

        if(table != null)
        {
            table.onReposition += onTableReposition;
        }
    }

    protected override void DoOnDestroy()
    {
        if (table != null)
        {
            table.onReposition -= onTableReposition;
        }
        base.DoOnDestroy();
    }

    void OnOpen()
    {
        // cmdArgs1 falls back to true, so the player's own suit is shown unless the sender says
        // otherwise.
        mIsSelf = CustConvert.CastTo<bool>(intent.cmdArgs1, true);
        if(mIsSelf)
        {
            liteDatum = EquipmentService.GetCurEquipmentSuit();
        }
        else
        {
            liteDatum = SystemPlayerService.otherPlayer.equipSuit;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerEquipmentSuitModel curModel = liteDatum as PlayerEquipmentSuitModel;
        PlayerEquipmentSuitModel nextModel;
        if(curModel != null)
        {
            SetLabelData(curTitleLab, new List<object>(){curModel.nameText != null ? curModel.nameText.finalText : string.Empty});
            curSuitAttrAdapter.SetParam(curModel.attrList);
            nextModel = curModel.nextModel;            
        }
        else
        {
            // With no current suit, the default suit from Formula is shown as the next target.
            nextModel = EquipmentService.GetSuitModelById(Formula.FMA_DEFAULT_EQUIP_SUIT_ID);
        }
        SetGameObjectState(curTitleBg, curModel != null);
        SetGameObjectState(curSuitAttrAdapter, curModel != null);
        if(nextModel != null)
        {
            SetLabelData(nextTitleLab, new List<object>() { nextModel.nameText != null ? nextModel.nameText.finalText : string.Empty });
            nextSuitAttrAdapter.SetParam(nextModel.attrList);

            // The condition count comes from the player's own equipment or from the other
            // player's, to match the suit source chosen in OnOpen.
            int suitCount = mIsSelf ? UILogicService.ReachConditionCount(nextModel) : SystemPlayerService.otherPlayer.ReachSuitConditionCount(nextModel);
            // Text 137005 is used while fewer parts than partCount are met, e.g. 3 of 4, and
            // 137004 once the count reaches it; the arguments are description, count and
            // partCount.
            SetLabelData(conditionLab, suitCount < nextModel.partCount ? 137005 : 137004, new List<object>() { nextModel.descText != null ? nextModel.descText.finalText : string.Empty, suitCount, nextModel.partCount });
        }
        SetGameObjectState(nextTitleBg, nextModel != null);
        SetGameObjectState(nextSuitAttrAdapter, nextModel != null);
        SetGameObjectState(bottom, nextModel != null);
        // Repositioning waits for LateUpdate, after the child widgets shown or hidden above have
        // been updated.
        isDirty = true;
    }

    private bool isDirty;
    void LateUpdate()
    {
        if(isDirty)
        {
            isDirty = false;
            // Runs once per frame at most, and only after DoUpdateView has marked the table dirty.
            table.Reposition();
        }
    }

    /// <summary>
    /// Padding in pixels added to both background dimensions around the table bounds.
    /// </summary>
    public int extSize = 4;
    private void onTableReposition()
    {
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(table.transform, false);
        // The background is the table's size plus padding, rounded, e.g. 296.4 by 180.6 becomes
        // 300 by 185.
        bg.SetDimensions(Mathf.RoundToInt(bounds.size.x + extSize), Mathf.RoundToInt(bounds.size.y + extSize));
        Vector2 extPos = Vector2.zero;
        if(intent.senderObject != null)
        {
            bg.transform.position = intent.senderObject.transform.position;
            UIWidget senderWidget = intent.senderObject.GetComponent<UIWidget>();
            extPos = new Vector2(senderWidget.width, senderWidget.height);
        }
        // Moves the background left of the sender by half its own width plus half the sender's
        // width, e.g. 300 and 80 shift it 190 to the left; both coordinates are cut to whole
        // units.
        bg.transform.localPosition = new Vector3((int)(bg.transform.localPosition.x - bg.width / 2 - extPos.x / 2), (int)(bg.transform.localPosition.y));
    }
}
