/*
 * Fills a tip for either an item or a skill datum. Awake creates an item view and a skill view
 * under itemWidget and hides both. DoUpdateView hides them again and then takes the item path or
 * the skill path by datum type, and each path shows only its own view. The widget height is always
 * set to the content label height plus minHeight, so a datum of neither type keeps the previous
 * labels. The file also defines three tip commands for items: use, sell and bind. Each of them
 * closes the same window id after running.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_ItemTips : FragmentModel
{
    public UIWidget itemWidget;
    public UISprite quaSprite;
    public LabelModel nameLab;
    public LabelModel typeLab;
    public LabelModel lvLab;
    public LabelModel contentLab;
    /// <summary>
    /// Added to contentLab's height to give the widget height; its default is 0.
    /// </summary>
    public int minHeight;

    private static int gQualityType = 2;
    private Package_PropItem itemView;
    /// <summary>
    /// Created in Awake next to itemView under the same itemWidget; only one of the two is shown at
    /// a time.
    /// </summary>
    private PetSkillItem skillItemView;

    private QualityFrame mFrame;

    protected override void Awake()
    {
        base.Awake();
        var prefabGo = UILoadPrefabService.LoadPropItem();
        if (prefabGo != null)
        {
            itemView = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, prefabGo);
            itemView.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_TIPS;
        }

        prefabGo = UILoadPrefabService.LoadPetSkillItem();
        skillItemView = UIService.AddObject<PetSkillItem>(itemWidget.gameObject, prefabGo);

        // Both views start hidden so that nothing shows before the first update.
        _HideItemView();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Hiding both views first means that switching from an item to a skill, or back, never
        // leaves the other view visible.
        _HideItemView();
        if (datum is ItemModelBase) _SetItemModel();
        else if (datum is PlayerSkillModel) _SetSkillModel();

        // For example, a content label 120 high with minHeight 40 gives a widget height of 160.
        widget.SetDimensions(widget.width, contentLab.GetHeight + minHeight);
    }

    /// <summary>
    /// 隐藏道具和技能子视图
    /// </summary>
    private void _HideItemView()
    {
        SetGameObjectState(itemView, false);
        SetGameObjectState(skillItemView, false);
    }

    /// <summary>
    /// 显示道具
    /// </summary>
    private void _SetItemModel()
    {
        ItemModelBase itemModel = datum as ItemModelBase;
        if (itemModel != null)
        {
            SetGameObjectState(quaSprite, itemModel.QuaDef != null);
            // The quality frame is created once, bound to quaSprite, and shared by the item and
            // skill paths.
            if (mFrame == null)
            {
                mFrame = new QualityFrame() { quaIcon = quaSprite };
            }
            mFrame.UpdateQuality(gQualityType, itemModel.quality);

            SetLabelData(nameLab, itemModel.nameText);
            SetViewDatum(itemView, datum);
            SetGameObjectState(itemView, true);
            SetLabelColor(nameLab, itemModel.QuaDef != null ? itemModel.QuaDef.tipsQuaColor : Color.white);
            // Gem stones show typeDescText as their type; other items show subTypeText.
            if (datum as PlayerGemStoneModel != null)
                SetLabelData(typeLab, ((PlayerGemStoneModel)datum).typeDescText);
            else
                SetLabelData(typeLab, itemModel.subTypeText);

            // The level row shows only for use_level above 1; use_level 1 or 0 hides it.
            bool lvVisible = itemModel.use_level > 1;
            SetGameObjectState(lvLab, lvVisible);
            if (lvVisible)
            {
                int level = ZoneObjectService.selfLevel;
                SetLabelData(lvLab, new List<object>() { itemModel.use_level });
                // The color comes from the use level via UIPropService.GetLvDisplayColorByUseLv.
                SetLabelColor(lvLab, UIPropService.GetLvDisplayColorByUseLv(itemModel.use_level));
            }
            // Called before dynamicArgsAll is read as the format arguments for the description
            // text id.
            itemModel.GetDynamicArgs2();
            SetLabelData(contentLab, itemModel.descId, itemModel.dynamicArgsAll);
        }
    }

    /// <summary>
    /// 显示战宠技能
    /// </summary>
    private void _SetSkillModel()
    {
        PlayerSkillModel skillModel = datum as PlayerSkillModel;
        if (skillModel != null)
        {
            SetGameObjectState(quaSprite, skillModel.QuaDef != null);
            if (mFrame == null)
            {
                mFrame = new QualityFrame() { quaIcon = quaSprite };
            }
            mFrame.UpdateQuality(gQualityType, skillModel.quality);

            SetLabelData(nameLab, skillModel.nameText);
            SetViewDatum(skillItemView, datum);
            SetGameObjectState(skillItemView, true);
            SetLabelColor(nameLab, skillModel.QuaDef != null ? skillModel.QuaDef.tipsQuaColor : Color.white);

                // Text id 240089 is used for active skills and 240090 for all others.
                if (skillModel.isActiveSkill)
              SetLabelData(typeLab, 240089);
                else
                  SetLabelData(typeLab, 240090);

            // Skill level 0 hides the level row; the same level color helper is applied to the
            // skill level.
            var lvVisible = skillModel.level > 0;
            SetGameObjectState(lvLab, lvVisible);
            if (lvVisible)
            {
                SetLabelData(lvLab, new List<object>() { skillModel.level });
                SetLabelColor(lvLab, UIPropService.GetLvDisplayColorByUseLv(skillModel.level));
            }

            // Unlike items, the skill description is set from descText directly, with no dynamic
            // arguments.
            SetLabelData(contentLab, skillModel.descText);
        }
    }
}

// 道具使用规则
[ModelUniqAttribute(730)]
public class ItemUseCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();
        // The command acts only when its parent is an item; otherwise the window is left open.
        ItemModelBase itemModel = parent as ItemModelBase;
        if (itemModel != null)
        {
            // The item's tip commands run first; the tips window stays open when noCloseTips is
            // set.
            itemModel.ExecuteTipsCmds(false);
            if (!itemModel.noCloseTips) UIService.CloseWindow(9900005);
        }
    }
}

// 道具出售规则：直接3个固定，不支持多规则
[ModelUniqAttribute(731)]
public class ItemSellCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)] public string gotoCmds;
    /// <summary>
    /// Filled from gotoCmds in DoCfgLoaded with '-' as separator; index 0 is the sell goto, 1 the
    /// stall goto and 2 the auction goto.
    /// </summary>
    private List<int> gotoIds;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        gotoIds = MathHelper.ParseNumList(gotoCmds, '-');
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // With no goto ids it returns early, and the tips window is not closed.
        if (gotoIds == null || gotoIds.Count == 0)
        {
            return;
        }

        ItemModelBase itemModel = parent as ItemModelBase;
        if (itemModel != null)
        {
            // Only the first matching case runs: sell, then stall, then auction. Each one skips a
            // missing or non-positive id; for example, with two ids an auction-only item runs no
            // goto.
            if (itemModel.isCanSell())
            {
                int toId = gotoIds.Count > 0 ? gotoIds[0] : 0;
                if (toId > 0) _ExecuteGoto(toId);
            }
            else if (itemModel.isCanStall() && (itemModel.type != 3 ||
                (itemModel.type == 3 && !itemModel.isZhen)))
            {
                int toId = gotoIds.Count > 1 ? gotoIds[1] : 0;
                if (toId > 0) _ExecuteGoto(toId);
            }
            else if (itemModel.isCanAuction())
            {
                int toId = gotoIds.Count > 2 ? gotoIds[2] : 0;
                if (toId > 0) _ExecuteGoto(toId);
            }
        }

        // Closes the window whether or not any goto ran.
        UIService.CloseWindow(9900005);
    }

    /// <summary>
    /// 执行跳转指令
    /// </summary>
    private void _ExecuteGoto(int gotoId)
    {
        // The goto model is looked up or created by id, and its command parent is set to this
        // command's parent before Excute.
        GotoModel goto0 = SetService.FindElseCreateGotoModel(gotoId, gotoId);
        if (goto0 != null)
        {
            goto0.SetCmdParent(parent);
            goto0.Excute();
        }
    }
}

// 道具绑定规则
[ModelUniqAttribute(732)]
public class ItemBindCmd : CmdBaseModel
{
    protected override void DoExecute()
    {
        base.DoExecute();
        ItemModelBase itemModel = parent as ItemModelBase;
        if (itemModel != null)
        {
            // The uid is captured before the window closes, so the confirmation callback still has
            // it.
            string itemid = itemModel.uid;

            // 弹窗询问玩家是否确认绑定
            UIDefWinService.ShowMessage(130134, delegate ()
            {
                // The bind request is sent only after the player confirms, and the success hint
                // text id 130135 shows in its callback.
                GameFacade.BindItem(itemid, delegate ()
                {
                    UIDefWinService.ShowPopHintByTextId(130135);
                });
            });
        }

        // The window closes at once, while the confirmation message may still be open.
        UIService.CloseWindow(9900005);
    }
}
