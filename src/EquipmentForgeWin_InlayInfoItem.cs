/// <summary>
/// Shows one stone hole of an inlay info list from a StoneHoleModel datum; any other datum leaves
/// the view untouched. A gem in the hole fills and shows the quality box, icon and attribute text,
/// which are hidden otherwise. An unlocked empty hole shows noStoneLab. A locked hole shows the
/// lock sprite and lockLab with the hole's showTextId, and never noStoneLab.
/// </summary>
public class EquipmentForgeWin_InlayInfoItem : ListItemView
{
    public UISprite quaSp;               //宝石的品级
    public UISprite iconSp;             //宝石图片
    public UISprite lockSp;             //锁住
    public LabelModel valueLab;         //宝石描述
    public LabelModel noStoneLab;       //无宝石
    public LabelModel lockLab;          //开启提示

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        StoneHoleModel holeModel = datum as StoneHoleModel;
        if (holeModel != null)
        {
            PlayerGemStoneModel gemModel = holeModel.item;
            if (gemModel != null)
            {
                //宝石的图片颜色和描述
                SetSprite(quaSp,  gemModel.QuaDef != null? gemModel.QuaDef.stdYuanQuaBox: string.Empty); //宝石的品级
                SetSprite(iconSp, gemModel.icon);
                SetLabelData(valueLab, gemModel.GetAttrInfoContentStr(false, "\n", ";")); //描述
            }
            SetGameObjectState(valueLab, gemModel != null);//描述
            SetGameObjectState(quaSp, gemModel != null);//宝石的品级
            SetGameObjectState(iconSp, gemModel != null);//宝石的图标

            SetGameObjectState(noStoneLab, !holeModel.isLock && holeModel.item == null);//无宝石
            SetGameObjectState(lockSp, holeModel.isLock); //未解锁背景
            SetGameObjectState(lockLab, holeModel.isLock); //提示信息

            if (holeModel.isLock)
                SetLabelData(lockLab, holeModel.showTextId); //提示信息

        }

    }
}
