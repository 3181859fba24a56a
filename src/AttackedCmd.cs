
/// <summary>
/// 技能表现
/// </summary>
public class AttackedCmd : ActorPerformCmd
{
    public int damage;
    public int reflect;
    public bool isCrit;
    public bool isMiss;
    public bool isFender;
    public bool isAddHp;
    public string hurtActionName = "hurt";

    public AttackedCmd()
        : base()
    {
    }

    /// <summary>
    /// 反伤
    /// </summary>
    public bool isBackHurt
    {
        get
        {
            // Any nonzero reflect value, positive or negative, counts as reflected damage.
            return reflect != 0;
        }
    }

    /// <summary>
    /// 掉血
    /// </summary>
    public bool isDescHp
    {
        get
        {
            // True only when none of the five special cases applies; for example, isCrit true
            // makes this false even when reflect is 0.
            return !isBackHurt
                && !isCrit
                && !isMiss
                && !isFender
                && !isAddHp;
        }
    }

    protected override void DoExecute()
    {
        if (target != null && target.mainActor != null)
        {
            if (!isAddHp)
            {
                // A damageType of zero or below falls back to type 1, and the same value is passed
                // as both lookup arguments, so a damageType of -3 resolves model (1, 1).
                int hurtType = damageType <= 0 ? 1 : damageType;
                DamageTypeModel damageModel = SetService.FindElseCreateDamageTypeModel(hurtType, hurtType);
                if (damageModel != null)
                {
                    //计算掉血
                    damageModel.BeHurt(target.mainActor, this);
                }

                // Interrupting only happens for damaging hits, not heals. A controlled actor
                // breaks through its own skill user; otherwise the target breaks the skill tied to
                // the actor's performance config.
                bool breakable = target.mainActor._CanBreakByHurt();
                if (breakable)
                {
                    if (target.mainActor.ctrlledActor != null) {
						target.mainActor.ctrlledActor.useSkill.BreakSkill();
					} else {
						int performanceCfgId = target.mainActor.performanceCfgId;
						target.BreakSkill (performanceCfgId, false);
					}
                }
            }

            // Runs for heals and hits alike, after damage and any interrupt.
            target._Attacked(this);
        }
    }
}
