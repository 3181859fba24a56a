/*
 * Keeps Next disabled until every toggle in tglValids is checked. On close it calls
 * LocalDataService.SaveFirstLanuchGame, asks the SDK for the phone number when tglAcceptTel is on,
 * and then starts login.
 */
using System;

public class TermsForUsageWin : WindowModel
{
    public UIToggle[] tglValids;
    public UIToggle tglAcceptTel;
    public ButtonModel btnNext;

    protected override void Awake()
    {
        base.Awake();
        for (int i = 0; i < tglValids.Length; i++)
        {
            EventDelegate.Add(tglValids[i].onChange, OnTglValidChanged);
        }

        // Starts disabled because the toggle handler has not run yet.
        btnNext.SetBtnState(false);
    }

    void OnTglValidChanged()
    {
        // Next is enabled only when no toggle is off, e.g. two of three checked keeps it disabled.
        bool permissionOk = !Array.Exists(tglValids, (x) =>
        {
            return !x.value;
        });
        btnNext.SetBtnState(permissionOk);
    }

    private void OnClose()
    {
        LocalDataService.SaveFirstLanuchGame();

        bool collectTel = tglAcceptTel.value;
        // The phone number is queried and collection is flagged only when the player opted in;
        // login follows either way.
        if (collectTel)
        {
            // 获取电话号码
            ISDKInterface.instance.QueryTelNo();
            AccountFacade.SetCollectTelNo(true);
        }

        // 登陆
        GameStateService.Login();
    }
}
