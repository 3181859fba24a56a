/*
 * Decides whether a main-menu achievement category shows a claimable reward. It gathers the
 * category's achievements: all of them when classify is -1, otherwise the visible ones of that
 * type. It returns true at the first achievement that is self-achieved, finished and not yet
 * awarded. Categories that are not main-menu entries always yield false here.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ²éēéŋÉĀėČĄĩÄģÉĀÍÖ÷ŋÚÖđĘý
/// </summary>
public class AchievementMainGetAPIConds : SystemAPICondBaseModel
{
    AchievementTypeModel model;
    List<AchievementModel> achievements;

    protected override bool DoExecute()
    {
        // A datum of any other type becomes null through as, and the method falls through to
        // false.
        model = datum as AchievementTypeModel;
        if (model != null)
        {
            if (model.isMainMenu)
            {
                if (model.classify.Equals(-1))
                {
                    achievements = AchievementService.gAchievementSet.GetAllModels();//ČĄÄŋĮ°ĩÄ Ũåžŋ·ÖøËķũÓŌĩÄĩÄ
                }
                else
                {
                    achievements = Singleton<AchievementService>.instance.GetVisibleModelsByType(model.classify, true);
                }
            }
            else
            {
                achievements = null;
            }

            if (achievements != null && achievements.Count > 0)
            {
                AchievementModel achievement;
                int i = 0;
                int length = achievements.Count;

                for (; i < length; i++)
                {
                    achievement = achievements[i];

                    //ČįđûģÉĀÍŧ đâŧēŋÉʘņÆØ ĩŦĮā ÃŧÓÐʘņÆØĻŦĘŲĘíˇŲ Ö§Ō§íÅšÃĩÄ
                    if (achievement.isSelfAchiever && achievement.isFinished && !achievement.isGetAward)
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }
}
