
/// <summary>
/// ²éēéŋÉĀėČĄĩÄģÉĀÍģĖÖ÷ŋÚŧōŋÉĀėČĄĩÄĘÂ°é
/// </summary>
public class AchievementModelGetAPIConds : SystemAPICondBaseModel
{
    AchievementModel model;

    /// <summary>
    /// Applies to one achievement the same test the category checks loop over: self-achieved,
    /// finished and unawarded. Any other datum type gives false.
    /// </summary>
    protected override bool DoExecute()
    {
        model = datum as AchievementModel;
        if (model != null)
        {
            //³ÉĀí·ĩŧØŋÉ¸ÄīŌđâŧēŋÉĖáČĄ
            return model.isSelfAchiever && model.isFinished && !model.isGetAward;
        }

        return false;
    }
}
