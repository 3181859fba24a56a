/*
 * Popup for the battlefield being matched. On open it binds to the matching battlefield, places
 * its content beside the widget that opened it, and listens to the battlefield set, closing once
 * no battlefield is matching. Each frame it shows the elapsed waiting time. The cancel button
 * signs out and closes at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BattleMatchingInfoWin : WindowModel {

    public UIWidget contentWidget;  // 窗体内容，根据hubBtn修改位置
    public LabelModel nameLab;  // 玩法名称
    public LabelModel waitTimeLab; // 等待时间
    public LabelModel estimatedTimeLab; // 预计时间

    private void OnOpen()
    {
        // OnClose removes this handler, so open and close must pair.
        BattleFieldService.battlefieldSet.onDataChangeEvts += BattleFieldDataChangeEvt;  // 侦听战场数据变化



        // Bound once on open; later set changes are used only to decide whether to close.
        datum = BattleFieldService.instance.GetMatchingBattleField();

        SetShowPos(intent.senderObject);
    }

    private void OnClose()
    {
        BattleFieldService.battlefieldSet.onDataChangeEvts -= BattleFieldDataChangeEvt;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerBattlefieldModel curData = datumAs<PlayerBattlefieldModel>();

        if (null != curData)
        {
            nameLab.SetText(curData.nameTxt);
            // The estimated time is split with / 60 and % 60 into minute and second parameters.
            estimatedTimeLab.SetTextByParam(new List<object> { curData.matchEstimatedTime / 60, curData.matchEstimatedTime % 60 });
        }
    }

    void SetShowPos(GameObject senderObj)
    {
        Vector2 objSize = Vector2.zero;
        Vector3 objPos = Vector3.zero;

        // With no sender, the size stays zero and the content is placed at the world origin.
        if (null != senderObj)
        {
            UIWidget widget = senderObj.GetComponent<UIWidget>();
            if (null != widget)
                objSize = widget.localSize;

            objPos = senderObj.transform.position;
        }

        // The content first moves onto the sender's world position. It is then shifted in local
        // space left by half its own width plus half the sender's, and down by half its height.
        // Content 200 wide beside a sender 80 wide moves 140 to the left.
        contentWidget.transform.position = objPos;
        
        Vector3 oldPos = contentWidget.transform.localPosition;
        contentWidget.transform.localPosition = new Vector3(oldPos.x - contentWidget.width / 2.0f - objSize.x / 2.0f, 
            oldPos.y - contentWidget.height / 2.0f);
    }

    void Update()
    {
        PlayerBattlefieldModel curData = datumAs<PlayerBattlefieldModel>();

        if (null != curData && curData.isMatching)
        {
            TimeSpan delta = TimerService.Now - curData.matchStartTime;

            waitTimeLab.SetTextByParam(new List<object>
            {
                delta.Minutes,
                delta.Seconds,
            });
        }
    }

    /* 取消匹配 */
    void OnClickCancelMatchBtn(ButtonModel btn)
    {
        PlayerBattlefieldModel curData = this.datumAs<PlayerBattlefieldModel>();
        if (curData != null)
        {
            curData.QuestSignOut();

            // Closes right after sending the sign-out request, without waiting for a reply.
            CloseSelf();
        }
    }

    void BattleFieldDataChangeEvt()
    {
        if (null == BattleFieldService.instance.GetMatchingBattleField())
        {
            CloseSelf();
        }
    }
}
