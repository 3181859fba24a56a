/*
 * Drives the goblin main page by binding the general goblin info and tying the preview and a
 * window opener to the traveling goblin. Its button handlers open the level-up, travel-change,
 * award, rule and travel-resource windows. The travel-resource handler works out how many hours
 * can be bought, opens a modal number input, sends the chosen amount to GoblinService, then shows
 * a hint with the added and resulting totals. The basic and message panels are toggled as a pair,
 * so only one shows at a time.
 */
using System.Collections.Generic;
using UnityEngine;

public class GoblinMainPage : FragmentModel {
    public GoblinPreviewView mPreviewView;
    public GameObject goBasicInfo;
    public GameObject goMessageInfo;
    public UIViewModelBase openWinView;

    public int TipsWidth = 500;

    protected override void Awake() {
        liteDatum = GoblinService.GenerralInfo;
    }

    protected override void DoUpdateView() {
        base.DoUpdateView();

        // The preview is hidden while no goblin is traveling; its datum and openWinView's datum
        // still follow mTravelingGoblin, which may be null.
        SetGameObjectState(mPreviewView, GoblinService.mTravelingGoblin != null);
        if (mPreviewView != null) {
            mPreviewView.datum = GoblinService.mTravelingGoblin;
        }
        SetViewDatum(openWinView, GoblinService.mTravelingGoblin);
    }

    void OnLevelup() {
        if (GoblinService.GenerralInfo != null) {
            // nextExp holds the value looked up for the current level and currentExp the value for
            // the next level; when neither is positive the hint is shown instead of the level-up
            // window.
            int nextExp = CfgService.gGoblinLevelModelCSVCfgLoader.GetExpById(GoblinService.GenerralInfo.level);
            int currentExp = CfgService.gGoblinLevelModelCSVCfgLoader.GetExpById(GoblinService.GenerralInfo.level + 1);

            if (currentExp <= 0 && nextExp.Equals(0))
            {
                UIDefWinService.ShowPopHintByTextId(430215);
            }
            else
            {
                Intent intent = new Intent(parentWindow, Singleton<UIDefCfg>.instance.goblinLvUpWinID);
                UIService.OpenModalWindowAsync(intent, null);
            }
        }
    }

    void OnChangeTravel() {
        UIService.OpenWindow(new Intent(null, 9161002));
    }

    void OnGetAward()
    {
        GoblinService.OpenAwardWnd();
    }

    void OnSetResource() {
        int costItmeId = CfgService.gExchangeItemModelCSVCfgLoader.GetneedItemIdById(ConstantService.goblinConst.TravelTimeExchangeId, 0);
        int costItemCount = CfgService.gExchangeItemModelCSVCfgLoader.GetneedItemCountById(ConstantService.goblinConst.TravelTimeExchangeId, 0);

        if (costItmeId <= 0) {
            return;
        }

        Intent intent = new Intent(null, ConstantService.goblinConst.SetTravelResourcWndId);

        long resourceCount = PackageService.GetItemCountById(ConstantService.goblinConst.TravelResourceId);
        // The input maximum is first the room left under FMA_GOBLIN_MAX_TOTAL_TIME, floored at
        // zero, then capped by how many exchanges the owned cost items pay for; e.g. a limit of
        // 100 with 30 held gives 70, and 50 owned items at 2 each cap it at 25.
        long maxvalue = Formula.FMA_GOBLIN_MAX_TOTAL_TIME - resourceCount;
        maxvalue = maxvalue >= 0 ? maxvalue : 0;

        List<ItemInfoModel> items;
        MathHelper.ParseItemStr(MathHelper.FmtItemString(costItmeId, 0, 2), out items);

        long maxItemCount = PackageService.GetItemCountById(costItmeId) / costItemCount;
        maxvalue = maxvalue > maxItemCount ? maxItemCount : maxvalue;

        intent.SetValue("consumeitems", items);
        intent.SetValue("currresource", new List<object>() { resourceCount * costItemCount });
        intent.SetValue("travelhours", new List<object>() { resourceCount });
        intent.SetValue("max", maxvalue);
        intent.SetValue("min", 0);
        intent.SetValue("value", 0);
        UIService.OpenModalWindowAsync(intent, (WindowModel wnd) => {
            if (wnd.modelResult == ModalResult.mrOK) {
                GoblinSettingWin cnInput = wnd as GoblinSettingWin;
                if (null != cnInput) {
                    // count is captured here so the callback's hint can report it together with
                    // count plus the resource held when the window opened.
                    int count = (int)cnInput.getResult;
                    GoblinService.rpcAddTravelTime((int)cnInput.getResult, (int err, List<string> args) => {
                        if (err == 0) {
                            UIDefWinService.ShowPopHintByTextId(430192, new List<object>() { count, count + resourceCount });
                        }
                    });
                }
            }
        });
    }

    void OpenAwardOrAdventure(ButtonModel btn)
    {
        GoblinService.OpenAwardOrAdventureWnd();
    }

    void OnViewRule(ButtonModel btn) {
        UIDefWinService.ShowRuleDescPop(ConstantService.goblinConst.RuleDescId, TipsWidth);
    }

    void OnGoback() {
        SetGameObjectState(goBasicInfo, true);
        SetGameObjectState(goMessageInfo, false);
    }

    void OnViewMessage() {
        SetGameObjectState(goBasicInfo, false);
        SetGameObjectState(goMessageInfo, true);
    }
}
