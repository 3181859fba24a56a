/*
 * Guards a map transfer skill. If the controlled actor is singing skillId while the current map is
 * not mapId, it shows hint txtId and breaks the command chain. Example: singing the skill on map 2
 * with mapId 3 breaks.
 */
using UnityEngine;

[ModelUniqAttribute(312)]
public class CheckMapTransCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int skillId;
    [ModelFieldUniqAttribute(1)]
    public int mapId;
    [ModelFieldUniqAttribute(2)]
    public int txtId;

    protected override void DoExecute()
    {
        base.DoExecute();

        // Each null check comes before the member it protects, so a missing actor or skill simply
        // lets the command pass.
        if ((ZoneService.ctrlledActorModel != null) && (ZoneService.ctrlledActorModel.useSkill.currSkill != null)
            && (ZoneService.ctrlledActorModel.useSkill.currSkill.cfgId == skillId) &&
            (ZoneService.ctrlledActorModel.useSkill.currSkill.atSinging) &&
            MapService.instance.CurMapId != mapId)
        {
            UIDefWinService.ShowPopHintByTextId(txtId);
            SetToBreak(true);
        }
    }
}
