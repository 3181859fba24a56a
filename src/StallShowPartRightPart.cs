/*
 * Holds a page index and a stall config set through SetCfg. OnItemPublicityEnd reads the ended
 * item's PlayerStallItemModel and logs when it has none.
 */
using UnityEngine;

public class StallShowPartRightPart:UIViewModelBase {
    public int curPage = 0;

    public PlayerStallCfg cfg = null;

    public void SetCfg (PlayerStallCfg newCfg) {
        cfg = newCfg;
    }

    public void OnItemPublicityEnd (StallBuyPartItemView item) {
        PlayerStallItemModel itemCfg = item.datumAs<PlayerStallItemModel>();
        if (itemCfg == null) {
            Debug.Log("item has no cfg!");
            return;
        }
    }

}
