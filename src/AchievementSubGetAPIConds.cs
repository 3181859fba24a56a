/*
 * Decides whether an achievement sub-category shows a claimable reward. It asks AchievementService
 * for the achievements under the parent classify and this classify together. It returns true at
 * the first one that is self-achieved, finished and unawarded. Main-menu categories yield false
 * here.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ²éēéŋÉĀėČĄĩÄģÉĀÍŨÓŋÚÖđĘý
/// </summary>
public class AchievementSubGetAPIConds : SystemAPICondBaseModel
{
    AchievementTypeModel model;
    List<AchievementModel> achievements;

    protected override bool DoExecute()
    {
        model = datum as AchievementTypeModel;
        if (model != null)
        {
            //ĮP¶Ï ÉĪŅģÄŋĮ°Đčŋ°Ãæ°ĐĩČžļ
            int parentClassify = model.isMainMenu ? model.classify : model.parentClassify;
            
            if (!model.isMainMenu)
            {
                achievements = Singleton<AchievementService>.instance.GetModelByClassify(model.parentClassify, model.classify);
            }
            else
            {
                // The field keeps its value between calls, so clearing it stops a list left from
                // an earlier sub-category from being scanned.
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
