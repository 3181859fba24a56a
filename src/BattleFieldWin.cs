/*
 * Hosts the battlefield list and one content view per battle type. Each content view is matched to
 * the battlefield model whose battleType equals the view's memId, once in Start and again on every
 * DoUpdateView so refreshed models reach the views. OnOpen asks the server for the battle list,
 * and clicking a list item leaves only the matching content view active.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleFieldWin : WindowModel 
{
    public BattleFieldWin_BattleItemAdapterBoard battleItemAdapterBoard;
    public List<UIViewModelBase> contentViewList = new List<UIViewModelBase>();


    protected override void Start()
    {
        base.Start();
        battleItemAdapterBoard.SetParam();
        for (int i = 0, len = contentViewList.Count; i < len; i++) 
        {
            UIViewModelBase view = contentViewList[i];
            if (view != null ) 
            {
                view.datum = BattleFieldService.battlefieldSet.FindModel(x => x.battleType.Equals(view.memId));
            }
        }
    }

    void OnOpen() 
    {
        GameFacade.QuestBattleList();
    }
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        for (int i = 0, len = contentViewList.Count; i < len; i++) 
        {
            UIViewModelBase view = contentViewList[i];
            if (view != null ) 
            {
                view.datum = BattleFieldService.battlefieldSet.FindModel( x=>x.battleType.Equals(view.memId));
            }
        }
    }
    
    /// <summary>
    /// Called by name from BattleFieldWin_BattleItem. If the datum is not a PlayerBattlefieldModel,
    /// the id stays 0 and only a view with memId 0 stays active; the battlefield set is then marked
    /// dirty.
    /// </summary>
    void OnClickBattleItem(BattleFieldWin_BattleItem item)
    {
        if (item != null && item.datum != null )
        {
            int id = 0;
            PlayerBattlefieldModel pvp = item.datumAs<PlayerBattlefieldModel>();
            if (pvp != null) 
            {
                id = pvp.battleType ;
            }

            for (int i = 0; i < this.contentViewList.Count; i++) 
            {
                UIViewModelBase viewModelBase = this.contentViewList[i];
                if (viewModelBase != null)
                {
                    viewModelBase.gameObject.SetActive(id == viewModelBase.memId);
                }
            }
           
            SetService.gPlayerBattlefieldModelSet.SetDirty();
        }
    }
}
