/*
 * Holds the client's state for one object in a zone and forwards changes to its RoleModel. Each
 * Update, Change or Remove method first writes the value into this model's fields. When a Role is
 * attached it then calls the matching RoleModel method, and most setters finish with
 * NotifyDatumChange so listeners can refresh. While Role is null the fields still update, so
 * PreRoleCreate, UpdateBuffOnCreate and the stored bornPos let a Role built later catch up. Buffs
 * live in two find-or-create lists, Buffs and buffs2. Adding or removing Formula.FMA_BUFF_DEAD
 * toggles isDead, raises ZoneObjectService events and refreshes the name title held in titles.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

/// <summary>
/// ZoneObject.
/// </summary>
[InstModel( "ZoneObject", typeof(string), true )]
public class ZoneObject : ModelBase
{
/// <summary>
/// Raw object type code; SetRoleType turns it into roleType.
/// </summary>
public int objType;
    public RoleModel.RoleType roleType;
    public ZoneObjectCfg cfg;
    public bool isSelf;
    public RoleModel Role;
    public string ownerGuid;
    public Vector3 bornPos;
    public float bornDir;
    public int camp;
    public int pkValue;
    public int pkType;
    public int protectMask;
    public bool isGray;
    public PKValueModel pkModel;
    public characterRelation roleRelation;

    public int curHeadIconID;
    public int gid;
    public string gangName;

    public string nameData;
    public int career;
    public int sex;
    public int equiptMount;
    public bool isRiding;

    public long maxHp;
    public long curHp;
    public int moveSpeed;
    public int abilityMask;

    public bool isRedName;
    public bool isDead;

    public int vipLevel;
    public int zero_VipLevel;

    /// <summary>
    /// Passed on to the role for its starting action; the object has no other default.
    /// </summary>
    public string bornAct = "idle_0";
    /// <summary>
    /// Name, attack and sign titles; Awake sets this model as their parent.
    /// </summary>
    public ZoneObjectTitles titles = new ZoneObjectTitles();

    public float actTime;

    public int belongType;
    public string belongName;
    public string belongUid;

    public int totalScore;
    public int fightPetScore;

    public List<long> showAttrs;

    /// <summary>
    /// Kept even without a Role, so the last equipment data is still stored when UpdateEquipment
    /// finds no Role.
    /// </summary>
    public equipment_visual equips;

    /// <summary>
    /// Buffs and buffs2 are kept apart: GetBuff and GetBuff2 each search only their own list, and
    /// UpdateBuffOnCreate replays only Buffs onto the Role.
    /// </summary>
    public List<ObjectBuff> Buffs;
    public List<ObjectBuff> buffs2;

    public List<long> scoreList;

    public float lastAttackTime;

    /// <summary>
    /// True only while UpdateHp runs NotifyDatumChange, so listeners can tell an HP update from
    /// other changes.
    /// </summary>
    public bool isHPChanged;

    public System.Action OnBuffChangeEvts;

    #region implements IModel
    /// <summary>
    /// The relation flags are bits of roleRelation: 4 is friend, 2 is enemy, 8 is teammate. For
    /// example, a relation value of 12 is both friend and teammate but not enemy.
    /// </summary>
    public bool isFriend
    {
        get { return (4 & (int)roleRelation) != 0; }
    }
    public bool isEnemy
    {
        get { return (2 & (int)roleRelation) != 0; }
    }
    public bool isTeammate
    {
        get { return (8 & (int)roleRelation) != 0; }
    }

    /// <summary>
    /// Builds a new list on every get, with Buffs first and buffs2 after; changing the returned
    /// list does not change either source list.
    /// </summary>
    public List<ObjectBuff> allBuff
    {
        get
        {
            List<ObjectBuff> ret = new List<ObjectBuff>();
            if (Buffs != null)
            {
                ret.AddRange(Buffs);
            }
            if (buffs2 != null)
            {
                ret.AddRange(buffs2);
            }
            return ret;
        }
    }

    public CareerDef cCareer
    {
        get { return SysDefService.GetCareerById(career); }
    }
    /// <summary>
    /// Chooses the name in this order: the server-sent nameData, then the configured name text,
    /// then uid when there is no config or no name text.
    /// </summary>
    public string cName
    {
        get
        {
            string name = string.Empty;
            if (!string.IsNullOrEmpty(nameData))
            {
                name = nameData;
            }
            else if (cfg != null)
            {
                if (cfg.nameText != null)
                {
                    name = cfg.nameText.finalText;
                }
                else
                {
                    name = uid;
                }
            }
            else
            {
                name = uid;
            }
            return name;
        }
    }
    public string cIcon
    {
        get
        {
            CareerDef def = cCareer;
            return def != null ? def.getPlayerIcon(sex, false) : string.Empty;
        }
    }
    public string cBigIcon
    {
        get
        {
            CareerDef def = cCareer;
            return def != null ? def.getPlayerIcon(sex, true) : string.Empty;
        }
    }
    public bool isPlayer
    {
        get { return roleType == RoleModel.RoleType.player; }
    }
    /// <summary>
    /// Looks up the experience config by the object's level, passing the level for both arguments.
    /// </summary>
    public PlayerExpCfg expCfg
    {
        get { return SetService.FindElseCreatePlayerExpCfg(level, level); }
    }

    /// <summary>
    /// Objects start hidden, and titles needs this model as parent before any title update runs.
    /// </summary>
    void Awake()
    {
        visible = false;
        titles.parent = this;
    }
    #endregion

    #region public methods
    /// <summary>
    /// idx is one-based: idx 1 returns showAttrs[0]. An idx above the list's count, or a null list,
    /// gives 0.
    /// </summary>
    public long getShowAttrAtIndex(int idx)
    {
        if (showAttrs == null)
        {
            return 0;
        }
        long value = 0;
        if (showAttrs.Count >= idx)
        {
            value = showAttrs[idx - 1];
        }
        return value;
    }

    /// <summary>
    /// type is a one-based index into scoreList: type 2 reads scoreList[1]. A type beyond the list,
    /// or a null list, gives 0.
    /// </summary>
    public long GetScoreByType(int type)
    {
        if (scoreList == null || scoreList.Count < type)
        {
            return 0;
        }

        return scoreList[type - 1];

    }


    /// <summary>
    /// Copies the role type onto Role. NPCs and machines also take their skill id and default
    /// dialog id from cfg, so cfg must be set for those types.
    /// </summary>
    public void PreRoleCreate()
    {
        if (Role == null)
        {
            return;
        }
        Role.roleType = roleType;
        if (roleType == RoleModel.RoleType.npc || roleType == RoleModel.RoleType.machine)
        {
            Role.beSkillId = cfg.beSkill;
            Role.defDialogId = cfg.defDialogId;
        }
    }

    public void SetPlayerIcon(string iconStr)
    {
        if (string.IsNullOrEmpty(iconStr))
        {
            return;
        }
        // For example, "x:12" splits into two parts and sets curHeadIconID to 12. If the second
        // part is not a number, Convert.ToInt32 throws a FormatException. With one part only, the
        // icon id stays as it was.
        string[] _array = iconStr.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

        if (_array.Length > 1)
        {
            curHeadIconID = Convert.ToInt32(_array[1]);
        }

        // Only the local player's own object raises the head-icon change event.
        if (uid == ZoneObjectService.selfUid && ZoneObjectService.onSelfHeadIconChangeEvt != null)
        {
            ZoneObjectService.onSelfHeadIconChangeEvt();
        }

        NotifyDatumChange();
    }

    public void UpdatePKValueModel()
    {
        // pkModel depends on both pkValue and isGray, so callers set both before this call; the
        // name title is redrawn with the new model.
        pkModel = ZoneObjectService.GetPKValueModel(pkValue, isGray);
        SetElseUpdateNameTitle();
    }

    public void UpdateCamp(int camp)
    {
        this.camp = camp;
        NotifyDatumChange();
    }

    /// <summary>
    /// Only the fields the request carries are overwritten; absent ones keep their previous value.
    /// </summary>
    public void UpdateBelong(GameS2CSprotoType.game_s2c_update_belong.request request)
    {
        if (request.HasBelong_type)
        {
            belongType = (int)request.belong_type;
        }
        if (request.HasBelong_name)
        {
            belongName = request.belong_name;
        }
        if (request.HasBelong_uid)
        {
            belongUid = request.belong_uid;
        }
        NotifyDatumChange();
    }

    public void UpdateName(GameS2CSprotoType.game_s2c_update_visual_name.request request)
    {
        if (request.HasPlayer_name)
        {
            nameData = request.player_name;
        }
        SetElseUpdateNameTitle();
        NotifyDatumChange();
    }

    public void UpdateRelation(GameS2CSprotoType.game_s2c_update_pk_mode.request request)
    {
        pkType = (int)request.pk_mode;
        protectMask = (int)request.protect_mask;
        NotifyDatumChange();
    }

    /// <summary>
    /// Object type codes not listed below leave roleType unchanged. The relation is recomputed in
    /// every case.
    /// </summary>
    public void SetRoleType()
    {
        switch (objType)
        {
            case 1:
            case 14:
            case 15:
                roleType = RoleModel.RoleType.player;
                break;
            case 3:
                roleType = RoleModel.RoleType.npc;
                break;
            case 2:
                roleType = RoleModel.RoleType.ogre;
                break;
            case 7:
                roleType = RoleModel.RoleType.machine;
                break;
            case 8:
                roleType = RoleModel.RoleType.ogre;
                break;
            case 9:
                roleType = RoleModel.RoleType.ogre;
                break;
            case 10:
                roleType = RoleModel.RoleType.nil;
                break;
            case 4:
                roleType = RoleModel.RoleType.nil;
                break;
        }
        ZoneObjectService.UpdateRelation(this);
    }

    public void ChangeAbilityMask(int abilitymask)
    {
        abilityMask = abilitymask;
        if (Role != null)
        {
            Role.ChangeAbilityMask(abilityMask);
        }
        NotifyDatumChange();
    }

    public void UpdateHp(long cur, long max)
    {
        curHp = cur;
        maxHp = max;
        if (Role != null)
        {
            Role.ChangeHP(maxHp, curHp);
        }
        // The flag is raised around the notify and cleared right after, so it is never left set
        // between updates.
        isHPChanged = true;
        NotifyDatumChange();
        isHPChanged = false;
    }

    public void UpdateSpeed(int speed)
    {
        moveSpeed = speed;
        if (Role != null)
        {
            // The speed comes in units of one ten-thousandth: 15000 becomes 1.5.
            Role.ChangeMoveSpeed(speed / 10000f, 2f);
        }
    }

    public void Levelup()
    {
        if (Role != null)
        {
            Role.LevelUp();
        }
    }

    public void UpdateBuff(ObjectBuff buff, ZoneObject adder = null)
    {
        // createTime is a server time; it is converted to time since game start before the Role
        // gets it.
        float time = TimerService.TransferServTimeToGameStart(buff.createTime);
        if (this.Role != null)
        {
            this.Role.AddBuff((adder != null) ? adder.Role : null, buff.buffId, time);
        }
        if (buff.buffId == Formula.FMA_BUFF_DEAD)
        {
            isDead = true;
            if (ZoneObjectService.onZoneObjectDeadEvt != null)
            {
                ZoneObjectService.onZoneObjectDeadEvt(this);
            }
            SetElseUpdateNameTitle();
        }
    }

	/// <summary>
	/// Rebuilds the Role's buffs from Buffs only. Entries whose buffId is still 0 are skipped, such
	/// as a fresh GetBuff entry not yet filled in. The Role's buff list is notified once at the
	/// end.
	/// </summary>
	public void UpdateBuffOnCreate()
	{
		if (this.Role != null)
		{
			Role.ClearBuff();
            if (Buffs != null)
            {
                for (int i = 0, icnt = Buffs.Count; i < icnt; i++)
                {
                    ObjectBuff buff = Buffs[i];
                    int buffId = buff.buffId;
                    if (!buffId.Equals(0))
                    {
                        float time = TimerService.TransferServTimeToGameStart(buff.createTime);
                        Role.AddBuff(null, buffId, time);
                    }
                }
            }
            Role.buffs.NotifyDataChange();
         }
     }

    public void UpdateFashion(int cfgId)
    {
        if(this.Role != null)
        {
            this.Role.ChangeFashion(cfgId);
        }
    }

    public void UpdateEquipment(equipment_visual data)
    {
        equips = data;
        if (Role == null)
        {
            return;
        }
        Role.ChangeEquips(data);
    }

    /// <summary>
    /// For the local player, the mount change goes through MountService (mountId 0 takes the mount
    /// off); other objects only change the Role's mount view.
    /// </summary>
    public void UpdateMount(int mountId)
    {
        equiptMount = mountId;
        if (isSelf)
        {
            if(mountId == 0)
            {
                MountService.TakeOffBySer();
            }
            else
            {
                MountService.TakeOnBySer();
            }
        }
        else if (Role != null)
        {
            Role.ChangeMountView(mountId, 0);
        }
    }

    /// <summary>
    /// The position is stored as bornPos and bornDir even when there is a Role, so the latest spawn
    /// point is always kept.
    /// </summary>
    public void UpdatePosition(int x, int y, int z, float direct)
    {
        Vector3 pos = UtilityService.Misc.Position2Vector3(x, y, z);
        bornPos = pos;
        bornDir = direct;
        if (Role != null)
        {
            Role.Born(pos, direct);
        }
    }

    public void UseSkill(Vector3 selPosition, float direct, int skillId, List<string> targets, List<Vector3> tPositions)
    {
        if (Role != null)
        {
            Role.UseSkill(selPosition, direct, skillId, 0f, targets, tPositions);
        }
    }

    public void BreakSkill(int skillId)
    {
        if (Role != null)
        {
            Role.BreakSkill(skillId, true);
        }
    }

    public void HurtList(List<AttackedCmd> results)
    {
        if (Role != null)
        {
            Role.Attack(results);
        }
    }

    /// <summary>
    /// Without a Role, only the destination and direction are kept, so the object is placed at the
    /// end point once a Role exists.
    /// </summary>
    public void MoveTo(Vector3 src, Vector3 dest, float direct, float time, int type, int skillId)
    {
        if (null != Role)
        {
            Role.Move(src, dest, skillId, type, time);
        }
        else
        {
            bornPos = dest;
            bornDir = direct;
        }
    }

    /// <summary>
    /// Find-or-create: when no buff matches, a new ObjectBuff with buffId 0 is appended and
    /// returned, and the caller fills in its fields.
    /// </summary>
    public ObjectBuff GetBuff(int buffId)
    {
        ObjectBuff old = null;
        if (Buffs == null)
        {
            Buffs = new List<ObjectBuff>(2);
        }
        old = Buffs.Find(x => x.buffId.Equals(buffId));
        if (old == null)
        {
            old = new ObjectBuff();
            Buffs.Add(old);
        }
        return old;
    }

    public ObjectBuff GetBuff2(int buffId2)
    {
        ObjectBuff old = null;
        if (buffs2 == null)
        {
            buffs2 = new List<ObjectBuff>(2);
        }
        old = buffs2.Find(x => x.buffId.Equals(buffId2));
        if (old == null)
        {
            old = new ObjectBuff();
            buffs2.Add(old);
        }
        return old;
    }

    /// <summary>
    /// Removes the first buff with this id from each list; List.Remove given null, when nothing
    /// matches, leaves the list unchanged. The dead buff clears isDead and raises the revive
    /// events, the self event only for the local player.
    /// </summary>
    public void RemoveBuff(int buffId)
    {
        if (Buffs != null)
        {
            Buffs.Remove(Buffs.Find(x => x.buffId.Equals(buffId)));
        }
        if (buffs2 != null)
        {
            buffs2.Remove(buffs2.Find(x => x.buffId.Equals(buffId)));
        }
        if (Role != null)
        {
            Role.RemoveBuff(buffId);
        }
        if (buffId == Formula.FMA_BUFF_DEAD)
        {
            isDead = false;
            if (ZoneObjectService.onZoneObjectRelEvt != null)
            {
                ZoneObjectService.onZoneObjectRelEvt(this);
            }
            if (isSelf && ZoneObjectService.onSelfObjectRelEvt != null)
            {
                ZoneObjectService.onSelfObjectRelEvt();
            }
            SetElseUpdateNameTitle();
        }
    }

    /// <summary>
    /// Removes the buff at index 0 again and again, each time through RemoveBuff so the Role and
    /// death events follow. The loop runs at most 100 times, so with more than 100 buffs the extra
    /// ones stay.
    /// </summary>
    public void RemoveAllBuff()
    {
        if (Buffs == null)
        {
            return;
        }
        for (int i = 0; i < 100; i++)
        {
            if (Buffs.Count > 0)
            {
                RemoveBuff(Buffs[0].buffId);
            }
            else
            {
                break;
            }
        }
    }

    public void SetElseUpdateTitles(List<title_show_visual> title)
    {
        titles.UpdateTitles(title);
    }

    public void SetElseUpdateNameTitle()
    {
        titles.UpdateNameTitle();
    }

    public void SetElseUpdateAttack()
    {
        titles.UpdateAttackTitle();
    }

    public void SetElseUpdateSign()
    {
        titles.UpdateSignTitle();
    }

    /// <summary>
    /// Visibility is mirrored onto the Role whenever this model's visible changes.
    /// </summary>
    protected override void DoVisibleChanged()
    {
        base.DoVisibleChanged();
        if (Role != null)
        {
            Role.visible = visible;
        }
    }

    public void SetVisible(bool value)
    {
        visible = value;
    }
    #endregion
}

/// <summary>
/// One buff on a zone object. createTime is a server time that callers convert before passing it to
/// the Role.
/// </summary>
[InstModel( "ObjectBuff", typeof(string) )]
public class ObjectBuff : LiteModelBase
{
    public int buffId;
    public ObjectBuffCfg cfg;
    public long vaildTime;
    public long createTime;
    public long leftExp;
}
