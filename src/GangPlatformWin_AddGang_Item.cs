/*
 * A row in the join list showing a gang's id, name, member count, leader, level and rival mark. A
 * click sends the model to the parent's OnRivalClicked when the gang is a rival and the player's
 * member record is gang leader or second gang leader. Otherwise it sends datum to OnClickGangItem.
 */
using System.Collections.Generic;

public class GangPlatformWin_AddGang_Item : WrapContentItemView
{
    public LabelModel idLab;
    public LabelModel nameLab;
    public LabelModel countLab;
    public LabelModel leaderNameLab;
    public LabelModel lvLab;//战盟等级
    public UISprite isRuval;//是否敌对
    public UISprite divideLine;//分隔线

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var model = datumAs<PlayerGangModel>();

        if(model != null)
        {
            SetLabelData(idLab, model.gangId.ToString());
            SetLabelData(nameLab, model.gangName);
            SetLabelData(countLab, new List<object>() { model.memberCount, model.maxMemberCount });
            SetLabelData(leaderNameLab, model.headName);
            SetLabelData(lvLab, model.level.ToString());
            SetGameObjectState(isRuval, model.isRival);
            // The divider shows on rows whose memId is even, such as 0, 2 and 4.
            SetGameObjectState(divideLine, memId % 2 == 0);
        }
    }
    protected override void OnClick()
    {
        base.OnClick();

        var model = datumAs<PlayerGangModel>();
        // The member record is looked up by the player's uid; if none is found, the click takes
        // the plain OnClickGangItem path.
        var selfMemModel = GangService.memberSet.GetModel(ZoneObjectService.selfUid);
        if (model != null && model.isRival && selfMemModel != null && (selfMemModel.isGangLeader || selfMemModel.isSecondGangLeader))
            NotifyParentWin("OnRivalClicked", model);
        else
            NotifyParentWin("OnClickGangItem", datum);
    }
}
