/*
 * Drives a top-level row of the stall zone menu: it shows the zone name and, on click, acts by its
 * type field. Standard and show rows fill their sub rows with the zone's other config rows before
 * the base click opens them, then tell the parent window whether the zone is a standard or search
 * one. Like and show-all rows run the base click and notify the parent. Parent handlers are named
 * by strings, so they must match the window's method names.
 */
using System.Collections.Generic;
using UnityEngine;

public enum StallNestTableItemType
{
    std = 0,
    like,
    showAll,
    showLike,
    show //展示，订单子项方法  标准的一级需要子项化，不然，一级和子级点击通知，会冲突
}

public class StallNestTableItem : NestTableItemBase
{
    public StallNestTableItemType type;

    /// <summary>
    /// The row's zone config, set in DoUpdateView; the std and show handlers return while it is
    /// null.
    /// </summary>
    private PlayerStallCfg cfg;

    protected override void DoUpdateView()
    {
        cfg = datumAs<PlayerStallCfg>();
        if (cfg == null)
        {
            return;
        }

        nameLabel.SetText(cfg.stallZoneName);

    }

    protected override void OnClick()
    {
        switch (type)
        {
            case StallNestTableItemType.std:
                OnStallNestItemClicked();
                break;
            case StallNestTableItemType.like:
                OnStallLikeBtnClicked();
                break;
            case StallNestTableItemType.showAll:
                //不需要特殊检测，按进来的处理
                OnAllShowBtnClicked();
                break;
            case StallNestTableItemType.showLike:
                OnShowLikeItemClicked();
                break;
            case StallNestTableItemType.show:
                OnShowItemClicked();
                break;
        }        
    }

    //一级条目被点击
    private void OnStallNestItemClicked()
    {
        if (cfg == null)
        {
            return;
        }

        if (cfg.stallType == StallType.Std)
        {
            // The zone's other stall rows are its sub rows, handed on before base.OnClick opens them; a
            // row opened (toggle on) returns before notifying the parent.
            data = ZoneCfgs().ConvertAll(x => (ModelBase)x);
            base.OnClick();
            if (toggle.toggle.value)
            {
                return;
            }
            NotifyParentWin("OnBuyPartNoSearchBtnClicked", this);
        }

        // base.OnClick runs only while the toggle is off; the parent is notified on every click,
        // toggle on or off.
        if (cfg.stallType == StallType.Search)
        {
            if (!toggle.toggle.value)
            {
                base.OnClick();
            }

            NotifyParentWin("OnBuyPartSearchBtnClicked", this);

            return;
        }

    }

    List<PlayerStallCfg> ZoneCfgs()
    {
        // Excludes the row's own config by reference; e.g. a zone with rows A, B and C shown by A
        // gives B and C.
        return SetService.gPlayerStallCfgSet.FindAllModel(x => x.stallZone == cfg.stallZone && x != cfg);
    }

    void OnStallLikeBtnClicked()
    {
        base.OnClick();
        NotifyParentWin("OnStallBuyPartLikeBtnClicked", this);
    }

    //订单一级条目被点击 
    private void OnShowItemClicked()
    {
        if (cfg == null)
        {
            return;
        }

        data = ZoneCfgs().ConvertAll(x => (ModelBase)x);
        base.OnClick();

        // As in the standard path, a toggle left on after the base click stops here without
        // notifying.
        if (toggle.toggle.value)
        {
            return;
        }

        if (cfg.stallType == StallType.Std)
        {
            NotifyParentWin("OnClassifyShowNoSearchBtnClicked", this);
        }        

        if (cfg.stallType == StallType.Search)
        {
            NotifyParentWin("OnClassifyShowSearchBtnClicked", this);
            return;
        } 
    }

    void OnShowLikeItemClicked()
    {
        base.OnClick();
        NotifyParentWin("OnLikeShowBtnClicked", this);
    }

    //全查看被点击 
    void OnAllShowBtnClicked()
    {
        base.OnClick();
        NotifyParentWin("OnAllShowBtnClicked", this);
    }
}
