/*
 * Main tower window: binds itself and its sub-views to the global current-tower model, runs quick
 * challenges followed by an effect step, and runs normal challenges after a map check and a power
 * check. updateEnable acts as a busy flag that blocks repeat quick-challenge clicks while a
 * request is pending.
 */
using UnityEngine;
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;

public class TowerWin : WindowModel
{
    public TowerLayersView quickChallengeEffectPlayer;
    public UIViewModelBase currTower;
    public float challengeTipPercent = 0.9f;

    //进入地图（地图Id,子玩法类型枚举（7是百塔））,对应tips表的Id
    public int targetMapId = 11097;
    public int targetSubFuncId = 7;
    public int tipsId = 401016;

    void OnOpen()
    {
        SetUpdateEnable(true, true);

        datum = TowerService.gCurrentTower;
    }
	
    protected override void OnEnable()
    {
        base.OnEnable();

        SetUpdateEnable(true, true);
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        SetViewDatum(quickChallengeEffectPlayer, datum);
        SetViewDatum(currTower, datum);
    }

    void OnQuickChallengeClick(ButtonModel btn)
    {
        // Clicks are ignored while a quick challenge is in flight; the flag is cleared before the
        // request and restored on failure or by the effect step.
        if (updateEnable == false)
            return;

        TowerService.gCurrentTower.clicked = true;

        SetUpdateEnable(false, true);
        TowerService.QuickChallenge(delegate (int errNo, List<string> errStrs)
        {
            if (this != null && errNo == 0)
            {
                SetGameObjectState(btn, false);
                PlayQuickChallengeEffect();
            }
            else
            {
                SetUpdateEnable(true, true);
                SetGameObjectState(btn, true);
            }
        });
    }

    void OnChallengeClick()
    {
        int msg0missionId = 0;
        TowerCurrentModel tower = datum as TowerCurrentModel;
        if (TowerService.gCurrentTower != null)
            TowerService.gCurrentTower.clicked = true;
       
        if (tower != null)
        {
            long power = ((tower.nextTower == null) ? 0 : tower.nextTower.recommandPower);
			
            // Recommended power as a percentage of the player's total score including pets; e.g.
            // 9000 against 10000 gives 90, which selects the matching power band's message.
            float rate = (float)power / ZoneObjectService.selfTotalScoreWithPet * 100;
            msg0missionId = TowerService.GetPowerMessage(rate);
        }

        //处于目标地图或百塔副本时只提示，不进行挑战
        MapModelBase currMapModel = Singleton<MapService>.instance.CurMap;
        // This check comes after the power lookup; inside the target map or tower instance only
        // the tip is shown and no challenge is sent.
        if (Singleton<MapService>.instance.CurMapId == targetMapId || (currMapModel != null && currMapModel.subPlayingMethodId == targetSubFuncId))
        {
            UIDefWinService.ShowMessage(tipsId, (List<object>)null);
            return;
        }

        // A nonzero message brings up a confirmation dialog whose confirm action runs Challenge;
        // otherwise the challenge starts at once.
        if (msg0missionId != 0)
        {
            UIDefWinService.ShowMessage(msg0missionId, Challenge, 10);
        }
        else
        {
            Challenge();
        }
    }

    void Challenge()
    {
        TowerService.Challenge(delegate (int errNo, List<string> errStrs)
        {
            if(errNo == 0 && this.gameObject != null)
            {
                // A successful challenge closes the parent window.
                UIService.CloseWindow(parentWindow);
            }
        });
    }

    [UnityEngine.ContextMenu("扫荡效果")]
    public void PlayQuickChallengeEffect()
    {
        if(quickChallengeEffectPlayer != null)
        {
            quickChallengeEffectPlayer.PlayQuickChallengeEffect();
        }
        else
        {
            // With no effect player, the busy flag is cleared at once so the button works again.
            SetUpdateEnable(true, true);
        }
    }
 }
