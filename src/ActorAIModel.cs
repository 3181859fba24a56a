/*
 * Drives one controlled actor's AI. LateUpdate runs the cerebellum every frame, but runs the
 * brain's strategies only when a pending manual request, auto mode, normal fighting with no
 * current scheme, or a team-follow check calls for it. Skill lists are rebuilt from the role
 * whenever its skills change: equipped auto-cast skills are split into enemy-targeted and
 * friend-targeted lists. Setting a datum wires these events, loads the default strategies and
 * switches auto off before enabling the component. Performing a scheme raises a protect flag; the
 * next brain think schedules its release after a short delay.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActorAIModel : BaseAI
{
    /// <summary>
    /// Set by ManualThinkOneTime and cleared right after the brain thinks in LateUpdate, so one
    /// request normally yields one brain pass.
    /// </summary>
    private bool mManualThinkOneTime = false;
    /// <summary>
    /// Stays true from a performed scheme until SetCancelProtect or CancelProtectImm runs.
    /// LevelFightStrategy skips recommending moves while it is set.
    /// </summary>
    private bool mStrategyProtect = false;
    /// <summary>
    /// When true, the next brain think starts the delayed release of protection. CancelProtect
    /// clears it so that release is scheduled only once per Protect.
    /// </summary>
    private bool mCancelProtect = false;
    /// <summary>
    /// Position in the normal combo. It can grow past the list count, because GetNextNormalSkill
    /// always reads it modulo the count.
    /// </summary>
    private int mCurrNormalSkillIdx = -1;
    private SkillModel mLastNormalSkill = null;

    private void Awake()
    {
        // Stays disabled until DoDatumChanged has a datum and has finished setup, so LateUpdate
        // never runs without role and ctrlledActor.
        enabled = false;

        // Whenever the cerebellum stops, the controlled actor is made to stand.
        mCerebellum.onStopEvts += () => 
        {
            ctrlledActor.move.Stand();
        };
    }


    //=================================   READ =================================
    public ActorModel actor { get { return datumAs<ActorModel>(); } }
    public RoleModel role { get; private set; }
    public CtrlledActorModel ctrlledActor { get; private set; }

    public bool isAuto { get; private set; }
    public Vector3 autoOrigin { get; private set; }
    public float guardRadius { get; private set; }

    public int focusedCfgId { get; private set; }
    public RoleModel focusedRole { get; private set; }
    public SkillModel focusedSkill { get; private set; }
    public int focusedSkillId { get { return focusedSkill != null ? focusedSkill.cfgId : 0; } }

    public bool manualMoving { get; private set; }
    public bool normalFighting { get; private set; }
    public bool manualThinkOneTime { get { return mManualThinkOneTime; } }
    public bool strategyProtect { get { return mStrategyProtect; } }

    public int state
    {
        get
        {
            // Bit flags combined by OR: in-fighting when a manual think is pending or normal
            // fighting is on, auto when isAuto, follow when the team follows. The result is 0 when
            // none apply.
            int mode1 = (mManualThinkOneTime || normalFighting) ? (int)AIState.InFighting : 0; 
            int mode2 = isAuto ? (int)AIState.Auto : 0;
            int mode3 = GroupService.teamFollowing ? (int)AIState.Follow : 0;
            return (0 | mode1 | mode2 | mode3);
        }
    }

    public SkillModel defaultNormalSkill
    {
        get
        {
            // The first normal skill is the default. The result is null for a missing or empty
            // list.
            if (normalSkills != null && normalSkills.Count > 0)
                return normalSkills[0];

            return null;
        }
    }

    public SkillModel nextNormalSkill
    {
        get 
        {
            return GetNextNormalSkill();
        }
    }

    public List<SkillModel> normalSkills { get; private set; }
    public List<SkillModel> attackSkills { get; private set; }
    public List<SkillModel> protectSkills { get; private set; }
    public List<SkillModel> otherSkills { get; private set; }
    public bool hasValidProtectedSkill
    {
        get
        {
            // True if any protect skill reports validForSelf. False for a null or empty list.
            List<SkillModel> skills = protectSkills;
            if (skills == null || skills.Count == 0)
                return false;
            for (int i = 0, max = skills.Count; i < max; ++i)
            {
                if (skills[i].validForSelf)
                    return true;
            }
            return false;
        }
    }


    //================================= HANDLER =================================
    private List<SkillModel> GetEquipedSkills()
    {
        // With no assembly skills, all of the role's skills are used. Otherwise each assembly
        // entry is mapped to the role's skill by cfgId, in assembly order. Ids the role lacks are
        // skipped, and each entry's auto-cast flag is copied onto its skill.
        List<PlayerSkillModel> assemblySkillModel = SkillService.GetAllAssemblySkill();

        if (assemblySkillModel == null || assemblySkillModel.Count <= 0)
            return (actor.role.GetAllSkills());
        else
        {
            List<SkillModel> equipedSkillModelList = new List<SkillModel>();
            for (int i = 0, max = assemblySkillModel.Count; i < max; i++)
            {
                PlayerSkillModel playerSkill = assemblySkillModel[i];
                SkillModel skillModel = actor.role.GetSkill(playerSkill.cfgId);
                if (skillModel != null)
                {
                    skillModel.SetAutoCast(playerSkill.isAutoHandUp);
                    equipedSkillModelList.Add(skillModel);
                }
            }
            return equipedSkillModelList;
        }
    }

    /// <summary>
    /// Keeps auto-cast skills that are neither normal nor touch skills and whose target relation
    /// matches. They are sorted by cdTime in descending order, so cooldowns 3, 10, 5 come out as
    /// 10, 5, 3.
    /// </summary>
    private List<SkillModel> GetSkills(List<SkillModel> skills, SkillSelectorModel.TargetRelation relation)
    {
        List<SkillModel> ret = skills.FindAll(x => x.autoCast && !x.isNormalSkill && !x.isTouch && x.extModel.targetRelation == relation);
        if (ret.Count > 1)
        {
            ret.Sort((lh, rh) => { return rh.cdTime.CompareTo(lh.cdTime); });
        }
        return ret;
    }

    public List<SkillModel> GetOtherSkills(List<SkillModel> skills)
    {
        // Unlike GetSkills, this ignores auto-cast and target relation.
        return skills.FindAll(x => !x.isNormalSkill && !x.isTouch);
    }


    //================================= MODIFIER =================================
    private void onSkillsChangedEvt()
    {
        // Normal skills come straight from the role rather than from the equipped set.
        normalSkills = actor.role.GetNormalSkils();

        List<SkillModel> equipedSkills = GetEquipedSkills();
        attackSkills = GetSkills(equipedSkills, SkillSelectorModel.TargetRelation.enemy);
        protectSkills = GetSkills(equipedSkills, SkillSelectorModel.TargetRelation.friend);

        otherSkills = GetOtherSkills(equipedSkills);
    }


    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        if (datum == null)
            return;

        role = actor.role;
        ctrlledActor = actor.ctrlledActor;

        // Removing and then prepending keeps a single subscription even when the same role is set
        // again. It also places this handler ahead of those already on the event.
        role.skills.onDataChangeEvts -= onSkillsChangedEvt;
        role.skills.onDataChangeEvts = new System.Action(onSkillsChangedEvt) + role.skills.onDataChangeEvts;
        // Builds the lists now rather than waiting for the first change event.
        onSkillsChangedEvt();

        mBrain.parent = this;
        mCerebellum.parent = this;
        ChangeStrategy(new List<string>(StrategyFactory.gDefStrategies));

        // Starts in manual mode. This also records autoOrigin and stops the cerebellum.
        SetAuto(false);

        enabled = true;     //start work
    }

    private void LateUpdate()
    {
        // Drops a focused role whose main actor is gone.
        if (focusedRole != null && focusedRole.mainActor == null)
            focusedRole = null;

        if (focusedSkill != null)
        {
            // A focused skill that is cooling down, or that the role cannot use, is cleared. A
            // fresh think is then requested so another skill can be chosen.
            if (!role.canUseSkill || focusedSkill.atCDing)
            {
                SetFocusedSkill(null);
                ThinkOneTime();
            }
        }

        mCerebellum.Think();

        // think1 covers a pending manual request, auto while the cerebellum is not exclusive, or
        // normal fighting with no scheme; all are suppressed while the team follows. think2 covers
        // a follower that must catch up while no scheme runs.
        bool think1 = (mManualThinkOneTime || (isAuto && !mCerebellum.isExclusive) || (normalFighting && currScheme == null)) && !GroupService.teamFollowing;
        bool think2 = CheckTeamFollow() && currScheme == null;

        if (think1 || think2)
        {
            // After a scheme was performed, the first brain think schedules the end of protection
            // 0.5 seconds later.
            if (mStrategyProtect && mCancelProtect)
            {
                CancelProtect();
            }
            mBrain.Think();
            mManualThinkOneTime = false;
        }
    }

    private bool CheckTeamFollow()
    {
        // True only for a non-leader group member with a map loaded, not waiting, whose leader
        // entry exists.
        if (GroupService.teamFollowing && Singleton<GroupService>.instance.myGroup != null && !Singleton<GroupService>.instance.myGroup.bLeader && GameService.currMap != null)
        {
            if (GroupService.teamFollowWaiting)
                return false;

            GameGroupMemberModel leaderMemberInfo = Singleton<GroupService>.instance.myGroup.GetMemberByUid(Singleton<GroupService>.instance.myGroup.leaderUid);
            if (leaderMemberInfo == null)
                return false;

            // On a different map instance, following depends on the in-map flag for the same map
            // config, or on the cross-map flag for a different config.
            if (MapService.CurMapUid != leaderMemberInfo.zoneMapUid)
            {
                if (Singleton<MapService>.instance.CurMapId == leaderMemberInfo.zoneMapCfgId && GameService.currMap.followAbleInMap)
                    return true;
                if (Singleton<MapService>.instance.CurMapId != leaderMemberInfo.zoneMapCfgId && GameService.currMap.followAble)
                    return true;
            }
            else
            {
                // zonePos is divided by 100, so a stored 1500 becomes 15 units. On the same
                // instance, following requires at least followMaxDis to the leader.
                return this.actor.Distance(leaderMemberInfo.zonePos / 100f) >= GroupService.followMaxDis && GameService.currMap.followAbleInMap;
            }

            return false;           
        }
        else
        {
            return false;
        }
    }

    private void ManualThinkOneTime()
    {
        // Ignored while disabled or team-following. Otherwise autoOrigin is re-centred on the
        // actor, and AttackStrategy ranks auto targets from that point.
        if (enabled && !GroupService.teamFollowing)
        {
            autoOrigin = actor.position;
            mManualThinkOneTime = true;
        }
    }

    protected override void DoOnDestroy()
    {
        mCerebellum.Final();
        mBrain.Final();
        // Unsubscribes only when a role was set, which matches the subscription in DoDatumChanged.
        if (role != null)
        {
            role.skills.onDataChangeEvts -= onSkillsChangedEvt;
        }
        base.DoOnDestroy();
    }

    public void ChangeStrategy(List<string> strategies)
    {
        // The brain is cleared and rebuilt. Names the factory cannot turn into a strategy are
        // skipped, and Init runs once after all are added.
        mBrain.Clear();
        for (int i = 0, max = strategies.Count; i < max; ++i)
        {
            string strategy = strategies[i];
            BaseStrategy mind = StrategyFactory.CreateStrategy(strategy);
            if (mind != null)
                mBrain.AddMind(mind);
        }
        mBrain.Init();
    }

    public BaseMind FindStrategy(string name)
    {
        return mBrain.FindMind(name);
    }

    private SkillModel GetNextNormalSkill()
    {
        if (normalSkills == null || normalSkills.Count <= 0)
            return null;

        SkillModel currSkill = actor.skillAction.currSkill;
        // The combo restarts at the first skill when nothing is running, when the running skill is
        // not normal, or when more than 1.5 unscaled seconds have passed since the last use.
        bool noCurrSkill = currSkill == null || !currSkill.isNormalSkill || Time.unscaledTime - ctrlledActor.useSkill.currSkillUseTime > 1.5f;

        if (noCurrSkill)
        {
            mCurrNormalSkillIdx = 0;
            mLastNormalSkill = normalSkills[0];
            return mLastNormalSkill;
        }

        if (mLastNormalSkill != null)
        {
            // Keeps returning the last pick until it is the running skill and its action has
            // finished.
            if (currSkill != mLastNormalSkill || !currSkill.performingActionOvered)
                return mLastNormalSkill;
        }

        int normalCount = normalSkills.Count;
        if (normalCount <= 0)
            return null;

        SkillModel nextNormalSkill = null;
        // Checks up to normalCount entries after the current index, wrapping around. With 3 skills
        // and index 1 it checks 2, 0, 1 and takes the first one with an animation. If none has
        // one, the last checked entry stays selected and the index is unchanged.
        for (int i = mCurrNormalSkillIdx + 1, max = mCurrNormalSkillIdx + normalCount; i <= max; ++i)
        {
            nextNormalSkill = normalSkills[i % normalCount];
            if (nextNormalSkill.hasAnim)
            {
                mCurrNormalSkillIdx = i;
                break;
            }
        }
        if (nextNormalSkill == null)
        {
            mCurrNormalSkillIdx = 0;
            nextNormalSkill = normalSkills[0];
        }

        mLastNormalSkill = nextNormalSkill;
        return mLastNormalSkill;
    }


    //=================================   WRITE =================================

    public void SetGuardRadius(float value)
    {
        guardRadius = value;
    }

    public void SetFocusedCfgId(int value)
    {
        focusedCfgId = value;
        // A positive id requests a think, and AttackStrategy then limits auto targets to that
        // cfgId.
        if (focusedCfgId > 0)
            ManualThinkOneTime();
    }
    public void SetFocusedRole(RoleModel value, bool attack = false)
    {
        // Only an attack request with a non-null role triggers a think.
        focusedRole = value;
        if (attack && focusedRole != null)
            ManualThinkOneTime();
    }

    public void SetFocusedSkill(SkillModel value = null)
    {
        focusedSkill = value;
        if (focusedSkill != null)
            ManualThinkOneTime();
    }

    public void ThinkOneTime()
    {
        ManualThinkOneTime();
    }

    public void ManualMoving(bool value)
    {
        manualMoving = value;
    }

    public void NormalFighting(bool value)
    {
        // Repeated calls with the same value are ignored, and only switching on requests a think.
        if (normalFighting == value)
            return;

        normalFighting = value;
        if (value)
            ManualThinkOneTime();
    }

    /// <param name="value">是否云游</param>
    public void SetAuto(bool value)
    {
        // Turning auto on clears any protection at once, so the brain is not held back.
        if (isAuto != value && value)
            CancelProtectImm();

        // autoOrigin is reset on every call, whether auto is being turned on or off.
        autoOrigin = actor.position;

        isAuto = value;
        // Stopping the cerebellum also makes the actor stand, through the handler added in Awake.
        if (!isAuto)
            mCerebellum.Stop();
    }

    public override void PerformScheme(BaseScheme scheme)
    {
        base.PerformScheme(scheme);
        // Every performed scheme starts protection.
        Protect();
    }

    private void Protect()
    {
        // Cancels any pending release, so protection lasts until the next brain think starts a new
        // one.
        CancelInvoke("SetCancelProtect");
        mCancelProtect = true;
        mStrategyProtect = true;
    }

    private void CancelProtect(float time = 0.5f)
    {
        mCancelProtect = false;
        CancelInvoke("SetCancelProtect");
        // Invoke and CancelInvoke look the method up by its name string, so renaming
        // SetCancelProtect would break these calls.
        Invoke("SetCancelProtect", time);
    }

    private void SetCancelProtect()
    {
        mCancelProtect = true;
        mStrategyProtect = false;
    }

    public void CancelProtectImm()
    {
        CancelInvoke("SetCancelProtect");
        mCancelProtect = true;
        mStrategyProtect = false;
    }
}
