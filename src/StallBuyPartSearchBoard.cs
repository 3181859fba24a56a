/*
 * Lets the player narrow a stall zone's config rows by level, class, sub-class, colour and item,
 * then settle on one row to search for. Each condition button lists the distinct values of that
 * condition among the zone rows matching the other chosen conditions, opens an option window, and
 * OnCondSelected stores the picked value and its label. Once level, both classes and colour are
 * non-zero, FillEquipName takes the first matching row as finalCfg and shows its item name in
 * quality colour; the search button succeeds only when finalCfg is set. SetCfg and each enable
 * clear the first four conditions and all labels.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

//摆摊购买搜索界面
public class StallBuyPartSearchBoard : UIViewModelBase
{
    public bool isBuyPage;
    public LabelModel LevelCond;
    public LabelModel ClassifyCond1;
    public LabelModel ClassifyCond2;
    public LabelModel ColorCond;
    public LabelModel EquipName;

    public PlayerStallCfg cfg;
    /// <summary>
    /// The option rows last offered, in the same order as the option texts, so the returned index
    /// maps straight back to a row.
    /// </summary>
    List<PlayerStallCfg> opts;

    /// <summary>
    /// Null until FillEquipName finds a match; OnSearchBtnClicked checks only this field.
    /// </summary>
    public PlayerStallCfg finalCfg;

    /// <summary>
    /// The order matters: value + 1 picks the key column in OnCondBtnClicked's grouping, so level
    /// (0) maps to the first column, levelCond.
    /// </summary>
    enum CondEnum
    {
        level = 0,
        classify1,
        classify2,
        color,
        name,
    }
    CondEnum curCondEum;

    /// <summary>
    /// A 0 in any of these means no value chosen, which Select treats as any.
    /// </summary>
    public int levelCondOpt;
    public int ClassifyCond1Opt;
    public int ClassifyCond2Opt;
    public int ColorCondOpt;
    public int nameCondOpt;

    //重载，切换到该界面时刷新
    protected override void DoEnable()
    {
        base.DoEnable();
        ClearConds();
    }

    //初始化数据
    public void SetCfg(PlayerStallCfg newCfg)
    {
        cfg = newCfg;
        ClearConds();
    }

    //清空数据
    private void ClearConds()
    {
        levelCondOpt = 0;
        ClassifyCond1Opt = 0;
        ClassifyCond2Opt = 0;
        ColorCondOpt = 0;

        LevelCond.SetTextByStr(string.Empty);
        ClassifyCond1.SetTextByStr(string.Empty);
        ClassifyCond2.SetTextByStr(string.Empty);
        ColorCond.SetTextByStr(string.Empty);

        EquipName.SetTextByStr(string.Empty);
    }


    public void OnLevelCondBtnClicked(ButtonModel btn)
    {
        OnCondBtnClicked(btn, CondEnum.level);
    }

    public void OnClassifyCond1BtnClicked(ButtonModel btn)
    {
        OnCondBtnClicked(btn, CondEnum.classify1);
    }

    public void OnClassifyCond2BtnClicked(ButtonModel btn)
    {
        OnCondBtnClicked(btn, CondEnum.classify2);
    }

    public void OnColorCondBtnClicked(ButtonModel btn)
    {
        OnCondBtnClicked(btn, CondEnum.color);
    }

    public void OnNameCondBtnClicked(ButtonModel btn)
    {
        OnCondBtnClicked(btn, CondEnum.name);
    }

    void OnCondBtnClicked(ButtonModel btn, CondEnum condEnum)
    {
        Intent intent = new Intent(null, 9900010);

        // The clicked button goes with the intent to the option window as its sender.
        intent.senderObject = btn.gameObject;

        int zone = cfg.stallZone;
        int cond = (int)condEnum + 1;
        // The condition being chosen is set to 0 so Select ignores it while the others still
        // filter; e.g. choosing colour with level 3 already chosen lists every colour among the
        // zone's level-3 rows.
        int levelOpt = (int)condEnum == 0 ? 0 : levelCondOpt;
        int classify1Opt = condEnum == CondEnum.classify1 ? 0 : ClassifyCond1Opt;
        int classify2Opt = condEnum == CondEnum.classify2 ? 0 : ClassifyCond2Opt;
        int colorOpt = condEnum == CondEnum.color ? 0 : ColorCondOpt;
        int nameOpt = condEnum == CondEnum.name ? 0 : nameCondOpt;


        // The zone's stall rows that fit the other conditions, one for each value of this one.
        List<PlayerStallCfg> listData = Select(zone, levelOpt, classify1Opt, classify2Opt, colorOpt, nameOpt)
            .GroupBy(x => new[] { x.levelCond, x.classifyCond, x.subClassifyCond, x.colorCond, x.itemId }[cond - 1])
            .Select(x => x.First()).ToList();

        // An empty result opens no window and keeps the previous option list and condition.
        if (listData.Count == 0)
        {
            Debug.Log("没有符合条件的搜索配置");
            return;
        }
        // Stored only after a non-empty result, so OnCondSelected applies its index to this list
        // and this condition.
        curCondEum = condEnum;
        opts = listData;
        List<string> msgs = new List<string>();
        for (int i = 0, imax = listData.Count; i < imax; i++)
        {
            // msg stays null when a name lookup fails, and the null is still added so texts stay
            // aligned with opts.
            string msg = null;
            switch (condEnum)
            {
                case CondEnum.level:
                    msg = listData[i].levelCondText.finalText;
                    break;

                case CondEnum.classify1:
                    msg = listData[i].classifyCond1Text.finalText;
                    break;

                case CondEnum.classify2:
                    msg = listData[i].classifyCond2Text.finalText;
                    break;

                case CondEnum.color:
                    msg = listData[i].colorCondText.finalText;
                    break;

                case CondEnum.name:
                    if (listData[i].item != null)
                    {
                        if (listData[i].item.nameText != null)
                        {
                            msg = listData[i].item.nameText.finalText; 
                        }
                        else
                        {
                            Debug.Log("道具：" + listData[i].itemId + "的名字配置出错");
                        }
                    }
                    else
                    {
                        if (listData[i].itemId != 0)
                        {
                            // A row without an item looks it up and keeps it on the config row, so
                            // later clicks skip the lookup.
                            listData[i].item = ItemService.FindElseCreateItemCfg(listData[i].itemId);
                            if (listData[i].item == null)
                            {
                                Debug.Log("道具：" + listData[i].itemId + "不存在配置！");
                                // This break leaves the switch only, so the loop still adds the
                                // null message.
                                break;
                            }
                            if (listData[i].item.nameText != null)
                            {
                                msg = listData[i].item.nameText.finalText;
                            }
                            else
                            {
                                Debug.Log("道具：" + listData[i].itemId + "的名字配置出错");
                            }
                        }
                        else
                        {
                            Debug.Log("摆摊配置：" + listData[i].cfgId + "不存在货物配置！");
                            break;
                        }
                    }                    
                    break;
            }
            msgs.Add(msg);
        }
        intent.SetValue("opt", msgs);
        UIService.OpenModalWindowAsync(intent, OnCondSelected);
    }

    void OnCondSelected(WindowModel wm)
    {
        if (wm.resultIntent == null)
        {
            return;
        }

        // The option window returns the chosen position under "index", 0 when missing.
        int index = wm.resultIntent.GetValue<int>("index", 0);

        // An index outside opts is rejected before any condition changes.
        if (index < 0 || index >= opts.Count)
        {
            Debug.Log("搜索选项出错！");
            return;        
        }

        // Any result other than OK leaves checkedCfg null, which clears this condition and its
        // label.
        PlayerStallCfg checkedCfg = null;
        if (wm.modelResult == WindowModel.ModalResult.mrOK)
        {
            checkedCfg = opts[index];
        }

        switch (curCondEum)
        {
            case CondEnum.level:
                levelCondOpt = checkedCfg == null ? 0 : checkedCfg.levelCond;
                LevelCond.SetTextByStr(checkedCfg == null ? string.Empty : checkedCfg.levelCondText.finalText);
                break;

            case CondEnum.classify1:
                ClassifyCond1Opt = checkedCfg == null ? 0 : checkedCfg.classifyCond;
                ClassifyCond1.SetTextByStr(checkedCfg == null ? string.Empty : checkedCfg.classifyCond1Text.finalText);
                break;

            case CondEnum.classify2:
                ClassifyCond2Opt = checkedCfg == null ? 0 : checkedCfg.subClassifyCond;
                ClassifyCond2.SetTextByStr(checkedCfg == null ? string.Empty : checkedCfg.classifyCond2Text.finalText);
                break;

            case CondEnum.color:
                ColorCondOpt = checkedCfg == null ? 0 : checkedCfg.colorCond;
                ColorCond.SetTextByStr(checkedCfg == null ? string.Empty : checkedCfg.colorCondText.finalText);
                break;

            case CondEnum.name:
                // The item choice has no label of its own; EquipName is filled below.
                nameCondOpt = checkedCfg == null ? 0 : checkedCfg.itemId;
                break;
        }

        //装备名字，搜索组合结果
        FillEquipName();
    }

    void FillEquipName()
    {
        // The item condition is optional; while it is 0 the first zone row matching the four
        // conditions is taken.
        if (levelCondOpt != 0
            && ClassifyCond1Opt != 0
            && ClassifyCond2Opt != 0
            && ColorCondOpt != 0)
        {
            //做筛选
            int zone = cfg.stallZone;

            List<PlayerStallCfg> selectList = Select(zone, levelCondOpt, ClassifyCond1Opt, ClassifyCond2Opt, ColorCondOpt, nameCondOpt);

            if (selectList != null && selectList.Count > 0)
            {
                finalCfg = selectList[0];
                ItemModelBase item = ItemService.FindElseCreateItemCfg(finalCfg.itemId);
                EquipName.SetTextByStr(item.nameText.finalText);
                EquipName.SetColor(UIPropService.GetColorByQua(item.quality));
            }
        }
    }

    /// <summary>
    /// The zone's stall rows with the conditions given; a condition 0 takes any.
    /// </summary>
    static List<PlayerStallCfg> Select(int zone, int level, int classify1, int classify2, int color, int name)
    {
        // Each 0 argument drops its test; e.g. Select(2, 0, 5, 0, 0, 0) returns zone 2's rows
        // whose classifyCond is 5.
        return SetService.gPlayerStallCfgSet.FindAllModel(x => x.stallZone == zone
            && (level == 0 || x.levelCond == level) && (classify1 == 0 || x.classifyCond == classify1)
            && (classify2 == 0 || x.subClassifyCond == classify2) && (color == 0 || x.colorCond == color)
            && (name == 0 || x.itemId == name));
    }

    //搜索，搜索成功，关闭窗口
    public bool OnSearchBtnClicked(ButtonModel btn)
    {
        // The bool result tells the caller whether a row is settled; no search request is sent
        // here.
        if (finalCfg == null)
        {
            Debug.Log("条件尚未选择完毕");
            return false;
        }
        return true;
    }
}
