/*
 * Drives the goblin entry icon from GoblinService state. Each view update toggles the award,
 * countdown and adventure layers, refreshes the countdown and shows a pending bubble message once.
 * It also picks a status sprite and spine icon. When a new adventure uid appears, the adventure
 * layer is shown only after spineAdventureDelay seconds through Unity's Invoke. lastAdventureUid
 * remembers that uid so the delayed show runs once per adventure.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoblinMainIconView : UIViewModelBase
{
    #region proto
    /// <summary>
    /// 加精灵按钮
    /// </summary>
    public GameObject addGoblin;
    /// <summary>
    /// 冒险中层级
    /// </summary>
    public UISpineModel spineAdventure;
    /// <summary>
    /// 领取奖励层级
    /// </summary>
    public GameObject goHaseAward;
    /// <summary>
    /// 有冒险对象层级
    /// </summary>
    public GameObject goHasAdventure;
    /// <summary>
    /// 冒险倒计时层级
    /// </summary>
    public GameObject goValidTime;
    public CommonValidTimeView validTime;
    public UISprite statusIcon;
    public List<string> statusNames = new List<string>();
    public List<UISpineModel> spineIcons = new List<UISpineModel>();
    /// <summary>
    /// 泡泡对话
    /// </summary>
    public BubbleHUDViewModel bubbleMessage;
    public float bubbleDelay = 5f;
    public UIEffectModel emAdventureDisplay;
    public float spineAdventureDelay = 3;
    #endregion

    /// <summary>
    /// Reset to empty whenever nothing is pending, so the next pending adventure schedules the
    /// delayed show again.
    /// </summary>
    private string lastAdventureUid;

    protected override void Awake()
    {
        base.Awake();
        liteDatum = GoblinService.GenerralInfo;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        updateObjects();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    void playAdventureSpine()
    {
        // Runs through Invoke after the delay and re-checks state, so the layer stays hidden if an
        // award arrived or the adventure went away meanwhile.
        SetGameObjectState(goHasAdventure, !GoblinService.HasAward && GoblinService.TodoAdventure != null);
    }
    void updateObjects()
    {
        // Empty when the info or its lastAdventure is missing.
        var currAdventureUid = GoblinService.GenerralInfo != null && GoblinService.GenerralInfo.lastAdventure ? GoblinService.GenerralInfo.lastAdventure.uid : string.Empty;
        var hasAward = GoblinService.HasAward;
        // An award takes precedence: while one exists, the countdown and adventure layers stay
        // hidden even if an adventure is pending.
        var hasTodoAdventure = !GoblinService.HasAward && GoblinService.TodoAdventure != null;
        SetGameObjectState(goHaseAward, hasAward);
        SetGameObjectState(goValidTime, hasTodoAdventure);
        if (hasTodoAdventure)
        {
            if (!string.Equals(lastAdventureUid, currAdventureUid))
                Invoke("playAdventureSpine", spineAdventureDelay);
            lastAdventureUid = currAdventureUid;
        }
        else
        {
            SetGameObjectState(goHasAdventure, false);
            lastAdventureUid = string.Empty;
        }
        if (validTime != null && hasTodoAdventure)
        {
            // The countdown target is the sum of acceptTime and validTime.
            var fromTime = GoblinService.TodoAdventure.validTime + GoblinService.TodoAdventure.acceptTime;
            validTime.RefreshValidTime(fromTime);
        }
        // The id is cleared after use, so each bubble shows only once, and it is cleared even when
        // bubbleMessage is absent.
        if (GoblinService.GenerralInfo.newBubbleMessageId != 0)
        {
            if (bubbleMessage != null)
            {
                SetGameObjectState(bubbleMessage, true);
                bubbleMessage.SetBubbleTxt(SysDefService.GetTextStrById(GoblinService.GenerralInfo.newBubbleMessageId), bubbleDelay);
            }
            GoblinService.GenerralInfo.newBubbleMessageId = 0;
        }
        if (statusIcon != null)
        {
            // The first matching state wins, checked in the order below, and index 0 is never
            // chosen. An index past the end of statusNames or spineIcons leaves that display
            // unchanged. Example: a travelling goblin with enough resources, no adventure and
            // IsTravelIng true gives 4, which selects statusNames[4] and shows only spineIcons[4].
            int statusIndex = 0;
            if (GoblinService.mTravelingGoblin == null) //没有出发的精灵
                statusIndex = 1;
            else if (GoblinService.IsLackTravelResource)   //资源不足
                statusIndex = 2;
            else if (GoblinService.TodoAdventure)  //有奇遇
                statusIndex = 3;
            else if (GoblinService.IsTravelIng)    //旅行中
                statusIndex = 4;
            else if (GoblinService.HasAward)    //收获奖励
                statusIndex = 5;
            else //默认
                statusIndex = 6;
            if (statusIndex > 0 && statusIndex < statusNames.Count)
            {
                SetSpriteMakePixelPerfect(statusIcon, statusNames[statusIndex]);
            }
            if (statusIndex > 0 && statusIndex < spineIcons.Count)
            {
                for (int i = 0; i < spineIcons.Count; i++)
                {
                    if (i == statusIndex)
                    {
                        SetGameObjectState(spineIcons[i], true);
                    }
                    else
                    {
                        SetGameObjectState(spineIcons[i], false);
                    }
                }
            }
            // Shown only when no goblin is travelling, and only updated while statusIcon is set.
            SetGameObjectState(addGoblin, statusIndex == 1);
        }

    }
}
