/// <summary>
/// Maps a strategy name to a new strategy with a fixed priority and type: protect 0, attack 1,
/// special 2, team follow 3, level fight 4. Protect and special are typed as attack. The name is
/// set only on a created strategy. Any other name returns null, including checkAutoValid, which is
/// listed in gDefStrategies. The generic helper only constructs the strategy and sets its priority.
/// </summary>
public class StrategyFactory {
    public static RoleBaseStrategy CreateStrategy(string strategyName) {
        RoleBaseStrategy strategy = null;
        switch (strategyName) {
            case gAttackTarget: strategy = CreateStrategy<AttackStrategy>(1); strategy.strategyType = RoleBaseStrategy.StrategyType.attack; break;
            case gProtectTarget: strategy = CreateStrategy<ProtectStrategy>(0); strategy.strategyType = RoleBaseStrategy.StrategyType.attack; break;
            case gSpecialTarget: strategy = CreateStrategy<SpecialStrategy>(2); strategy.strategyType = RoleBaseStrategy.StrategyType.attack; break;
            case gTeamFollow: strategy = CreateStrategy<TeamFollowStrategy>(3); strategy.strategyType = RoleBaseStrategy.StrategyType.follow; break;
            case gLevelFight: strategy = CreateStrategy<LevelFightStrategy>(4); strategy.strategyType = RoleBaseStrategy.StrategyType.auto; break;
            default: break;
        }
        if (strategy != null) strategy.name = strategyName;
        return strategy;
    }

    private static T CreateStrategy<T>(int priority) where T : BaseStrategy, new() {
        var strategy = new T();
        strategy.priority = priority;
        return strategy;
    }

    public const string gAttackTarget = "attackTarget";
    public const string gProtectTarget = "protectTarget";
    public const string gSpecialTarget = "specialTarget";
    public const string gCheckAutoValid = "checkAutoValid";
    public const string gTeamFollow = "teamFollow";
    public const string gLevelFight = "levelFight";

    public static string[] gDefStrategies = new string[] { gAttackTarget, gProtectTarget, gSpecialTarget, gCheckAutoValid, gTeamFollow, gLevelFight };
}
