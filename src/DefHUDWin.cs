/*
 * A HUD host window that holds the panels and the prefab lists for HUD views, HP bars,
 * HUDPiaoZiView entries and self-state views. It also listens to the chat log of nearbyChatTab and
 * turns each appended message into a speech bubble over the sender through HUDService.Talk. The
 * lookup methods compare a zone object's relation bits, object type, subtype and ownership with
 * each prefab's settings and return the first match in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[Serializable]
public class HUDPrefab
{
    public string desc;
    public List<int> classifyIds;
    public UIViewModelBase prefab;

    public bool Contains(int classify)
    {
        // A null id list matches nothing.
        return classifyIds != null && classifyIds.Contains(classify);
    }
}

public class DefHUDWin : WindowModel
{
    // hud的亲本
    public Transform mainPanelTransform;
    public Transform[] panels;

    public List<HUDPrefab> hudViewPrefab;
    public List<RoleHUDHPView> hudHPViewPrefabs;
    public List<HUDPiaoZiView> piaoziViews;
    public List<PlayerSelfStateView> selfStateViews; 

    /// <summary> 用于世界对话框的聊天类型(默认10) </summary>
    public int nearbyChatTab = 10;
    /// <summary> 显示的最小时间 </summary>
    public float minShowTime = 2f;
    /// <summary> 显示的最大时间 </summary>
    public float maxShowTime = 10f;
    /// <summary> 每个字符停留的时间 </summary>
    public float perCharTime = .2f;
    /// <summary> 气泡显示5秒 </summary>
    public float bubbleConstTime = 5f;

    private MessageLogModel mMsgLog;

    protected override void Awake()
    {
        base.Awake();

        mMsgLog = ChatService.GetMessageLogByChatTab(nearbyChatTab);
        if(mMsgLog != null)
            mMsgLog.onAppendMessageEvts += OnAppendMessageEvt;
    }

    protected override void OnDestroy()
    {
        if (mMsgLog != null)
            mMsgLog.onAppendMessageEvts -= OnAppendMessageEvt;

        base.OnDestroy();
    }

    /// <summary>
    /// Scales the time with the text length and clamps it. With the defaults, 30 characters gives 6
    /// s, 5 characters gives 1 s (raised to 2 s), and 80 characters gives 16 s (cut to 10 s). Empty
    /// or null text gives 0.
    /// </summary>
    private float CalShowTime(string txt)
    {
        if(string.IsNullOrEmpty(txt))
        {
            return 0f;
        }

        var time = txt.Length * perCharTime;
        return Mathf.Min(Mathf.Max(time, minShowTime), maxShowTime);
    }

    private void OnAppendMessageEvt(MessageModel mm)
    {
        if (mm == null)
        {
            return;
        }

        // Picture messages show a fixed system text instead of their content. Every bubble lasts
        // bubbleConstTime.
        if (mm.messageType == MessageModel.MessageType.pic)
        {
            var content = SysDefService.GetTextStrById(220039, null);
            HUDService.Talk(mm.senderUid, content, bubbleConstTime);
        }
        else
        {
            HUDService.Talk(mm.senderUid, mm.text, bubbleConstTime);
        }
    }

    private Transform GetRealPanelById(int id)
    {
        // Out-of-range ids are clamped: with 3 panels, -1 becomes 0 and 7 becomes 2.
        id = Mathf.Clamp(id, 0, panels.Length - 1);
        return panels[id];
    }

    /// <summary>
    /// HUD计数器
    /// </summary>
    private int mHUDCounter = 0;
    /// <summary>
    /// 轮流获取HUD层级id
    /// </summary>
    /// <returns></returns>
    public int GetHUDID()
    {
        // Hands out panel ids in turn: with 3 panels, successive calls return 0, 1, 2, 0, and so
        // on.
        return mHUDCounter++ % panels.Length;
    }

    public Transform GetPanelTransform(int id)
    {
        return GetRealPanelById(id);
    }

    public UIViewModelBase GetHUDViewPrefab(int classify)
    {
        // Returns the prefab of the first entry whose classify list holds the id, or null.
        var target = hudViewPrefab.Find(x => { return x.Contains(classify); });
        return target != null ? target.prefab : null;
    }

    public RoleHUDHPView GetHUDHPViewPrefab(ZoneObject obj)
    {
        if (obj == null) { return null; }

        List<RoleHUDHPView> view = null;
        // Without cfg, only the relation bits and the object type are compared. With cfg, the
        // subtype must match too, and forMainPlayer must equal whether the local player owns the
        // object.
        if (obj.cfg == null)
        {
            view = hudHPViewPrefabs.FindAll(x => (x.relation & obj.roleRelation) != 0 && x.zoneObjType == obj.objType);
        }
        else
        {
            view = hudHPViewPrefabs.FindAll(x => ((x.relation & obj.roleRelation) != 0) && x.zoneObjType == obj.cfg.objectType &&
                                       x.subZoneObjType == obj.cfg.subObjectType && x.forMainPlayer == (obj.ownerGuid == ZoneObjectService.selfUid));
        }
        

        return view != null && view.Count > 0 ? view[0] : null;
    }

    public HUDPiaoZiView GetPiaoZiViewPrefab(ZoneObject obj, HUDPiaoZiView.PiaoZiType pzType)
    {
        if (obj == null) { return null; }

        HUDPiaoZiView view = null;
        if (obj.cfg == null)
        {
            view = piaoziViews.Find(x => (x.relation & obj.roleRelation) != 0 && x.zoneObjType == obj.objType && x.pzType == pzType);
        }
        else
        {
            view = piaoziViews.Find(x => ((x.relation & obj.roleRelation) != 0) && x.zoneObjType == obj.cfg.objectType &&
                                         x.subZoneObjType == obj.cfg.subObjectType &&
                                         x.forMainPlayer == (obj.ownerGuid == ZoneObjectService.selfUid) && x.pzType == pzType);
        }

        // Fallback order: first a specific match, then an entry for the same relation with type
        // and subtype 0, then an entry with relation 0 and type and subtype 0. All three must
        // match pzType. Null is returned if all three fail.
        if (view == null)
        {
            view = piaoziViews.Find(x => x.pzType == pzType && ((x.relation & obj.roleRelation) != 0) && x.zoneObjType == 0 && x.subZoneObjType == 0);
        }

        if (view == null)
        {
            view = piaoziViews.Find(x => x.pzType == pzType && (x.relation == 0) && x.zoneObjType == 0 && x.subZoneObjType == 0);
        }


        return view;
    }
}
