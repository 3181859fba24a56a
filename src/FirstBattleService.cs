/// <summary>
/// Creates the global FirstBattleModel when updated config is loaded, and offers static calls to
/// show hints and points and to lock or unlock skills. ShowHint and ShowPoint go through
/// gFirstBattle, so they need onUpdatedCfgLoaded to have run first.
/// </summary>
public class FirstBattleService : Singleton<FirstBattleService>, IServiceUpdatedCfg
{
    public static FirstBattleModel gFirstBattle;

    public void onUpdatedCfgLoaded()
    {
        gFirstBattle = SetService.CreateGlobalModel<FirstBattleModel>();

        
    }



    /// <summary>
    /// 显示提示
    /// </summary>
    public static void ShowHint(int txtId, bool show)
    {
        gFirstBattle.ShowHint(txtId, show);
    }

    public static void ShowPoint(int txtId, bool show)
    {
        gFirstBattle.ShowPoint(txtId, show);
    }

    /// <summary>
    /// 锁定/解锁技能
    /// </summary>
    /// <param name="pos">技能位置</param>
    /// <param name="lockedValue">true:锁定</param>
    public static void SetSkillLockState(int pos,bool lockedValue)
    {
        PlayerSkillModel model;
        // Position 0 selects the normal skill, and any other position looks up an assembled skill
        // by that position.
        if (pos == 0)
        {
            model = SkillService.GetNormalSkill();
        }
        else
        {
            model = SkillService.GetAssemblySkillByPos(pos, true);
        }

        if (model != null)
        {

            // Locking hides the skill. The skill-change event is raised afterwards so skill views
            // redraw, and nothing happens if no skill is found.
            model.isShow = !lockedValue;
            //强制刷新
            if (SkillService.OnFitSkillChange != null) SkillService.OnFitSkillChange();
        }
    }

    public static bool gTestFirstBattle = false;
}
