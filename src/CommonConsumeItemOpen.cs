/*
 * A click opens the consume-item window for the id set by InitId and passes it the matching config
 * model.
 */
using UnityEngine;

public class CommonConsumeItemOpen : CommonAddItemBase
{
    public int itemId;

    public override void InitId(int id)
    {
        base.InitId(id);

        itemId = id;
    }

    protected override void OnClick()
    {
        base.OnClick();

        OpenCommonConsumeItemWin(itemId);
    }

    private void OpenCommonConsumeItemWin(int cfgId)
    {
        var m = SetService.FindElseCreateCommonConsumeItemModel(cfgId, cfgId);
        
        Intent intent = new Intent(null,Singleton<UIDefCfg>.instance.commonConsumableItemWinId);
        CommonConsumeItemWin win = (CommonConsumeItemWin)UIService.OpenWindow(intent);

        // The model arrives through datum after the window is open, and the window forwards it to
        // its item view.
        win.datum = m;
    }
}
