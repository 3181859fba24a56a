/*
 * Pop-up window that shows a target player's info and a configured command list; any click handled
 * by the window closes it.
 */
using UnityEngine;

public class PlayerPopupCmdWin : WindowModel
{
    /// <summary>
    /// cmd list
    /// </summary>
    public PopupCmdAdapter cmdAdapter;
    public PlayerLiteInfoView PlayerLiteInfo;

    void OnOpen()
    {
        //获取参数
        datum = intent.GetValue<ModelBase>("TargetObject", null);
        // Both values come from the opening intent; missing keys give a null target and command
        // group 0.
        int cmdGroupId = intent.GetValue<int>("cmdCfgId", 0);
        //玩家信息
        SetViewDatum(PlayerLiteInfo, datum);

        //bottons
        if (cmdAdapter != null)
        {
            cmdAdapter.LoadCmdFromConfig(cmdGroupId, datum);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        CloseSelf();
    }
}
