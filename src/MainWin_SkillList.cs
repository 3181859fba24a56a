/*
 * Holds the skill buttons and refreshes all of them whenever fitted skills change, the player's
 * own object dies or is restored, or its datum changes. DoUpdateView forwards Refresh to each
 * MainWin_SkillItem. Disabling the list calls ResetBtn on every item, so a held basic attack is
 * released. It also mirrors AssistService's auto-fight flag onto an effect and offers auto-fight
 * toggling, target cycling and a switch for extra objects.
 */
using System.Collections.Generic;
using UnityEngine;

//主界面技能槽
public class MainWin_SkillList : UIViewModelBase
{
#region API
    public List<MainWin_SkillItem> skillItemList;
    public UIEffectModel mAutoFightEffect;
    public GameObject[] extGos;
#endregion

#region Unity messages
    protected override void Awake()
    {
        base.Awake();
        SkillService.OnFitSkillChange += Refresh;
        //角色的死亡与复活动作
        ZoneObjectService.onZoneObjectDeadEvt += RoleRelive;
        ZoneObjectService.onZoneObjectRelEvt += RoleDead;
        // SelfObject is read only here; if it is null at Awake, the list never follows its datum
        // changes.
        if (ZoneObjectService.SelfObject != null)
        {
            ZoneObjectService.SelfObject.onDatumChangeEvts += Refresh;
        }
        AssistService.onAutoChangedEvts += onAutoChangedEvts;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SkillService.OnFitSkillChange -= Refresh;
        ZoneObjectService.onZoneObjectDeadEvt -= RoleRelive;
        ZoneObjectService.onZoneObjectRelEvt -= RoleDead;
        if (ZoneObjectService.SelfObject != null)
        {
            ZoneObjectService.SelfObject.onDatumChangeEvts -= Refresh;
        }
        AssistService.onAutoChangedEvts -= onAutoChangedEvts;
    }

    //初始化技能按钮组(默认显示攻击按钮)
    protected override void Start()
    {
        base.Start();
        // The first refresh makes the buttons show before any event fires.
        Refresh();
    }

    //三个按钮
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (skillItemList != null)
        {
            for (int i = 0; i < skillItemList.Count; i++)
            {
                // Each item reloads its own skill model and state.
                skillItemList[i].Refresh();
            }
        }
    }

    //清除
    void OnDisable()
    {
        if (skillItemList != null)
        {
            for (int i = 0; i < skillItemList.Count; i++)
            {
                // Releases any held basic attack when the list goes inactive.
                skillItemList[i].ResetBtn();
            }
        }
    }
#endregion

#region private methods
    //角色复活
    void RoleRelive(ZoneObject zoneObj)
    {
        // Both the dead and restored handlers refresh only for the player's own object (isSelf)
        // and ignore all others.
        if (zoneObj != null && zoneObj.isSelf)
            Refresh();
    }

    //角色死亡
    void RoleDead(ZoneObject zoneObj)
    {
        if (zoneObj != null && zoneObj.isSelf)
            Refresh();
    }
#endregion

#region events handlers
    //监听角色自动还是手动的变化
    void onAutoChangedEvts()
    {
        if (mAutoFightEffect != null)
        {
            // The effect is visible exactly while auto-fight is on.
            mAutoFightEffect.gameObject.SetActive(AssistService.isAuto);
        }
    }

    //监听挂机按钮
    void OnClickHangUpBtn(ButtonModel btn)
    {
        // Switches auto-fight to the opposite of the current AssistService.isAuto.
        UILogicService.SetAutoFightState(!AssistService.isAuto, true);
    }
    //监听换目标
    void OnClickChangeBtn(ButtonModel btn)
    {
        AssistService.SelectNextRole();
    }

    public void SetExtGoVisible(bool value)
    {
        if(extGos == null)
        {
            return;
        }
        // A null array does nothing; otherwise every element is set to the given value.
        var count = extGos.Length;
        for(var i = 0; i<count;++i)
        {
            extGos[i].SetActive(value);
        }
    }
#endregion
}
