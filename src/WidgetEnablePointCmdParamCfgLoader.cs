
/// <summary>
/// 控件可操作指引 startProgress_003_skyWar2 函数自动生成
/// </summary>
public class WidgetEnablePointCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WidgetEnablePointCmdParamCfgLoader() : base()
    {
    }

    public override LiteModelBase LoadCfg(string[] ps)
    {
        WidgetEnablePointCmd model = new WidgetEnablePointCmd();
        // Position 0 holds widgetId, assigned last. Positions 1 to 6 hold pointType, txtId,
        // targetWidgetId, effectType and the two bool flags, with no itemCfgId slot.
        model.pointType = ListTo<string>(ps, 1, model.pointType);
        model.txtId = ListTo<int>(ps, 2, model.txtId);
        model.targetWidgetId = ListTo<int>(ps, 3, model.targetWidgetId);
        model.effectType = ListTo<int>(ps, 4, model.effectType);
        model.exclusive = ListTo<bool>(ps, 5, model.exclusive);
        model.hideToComplete = ListTo<bool>(ps, 6, model.hideToComplete);
        model.widgetId = ListTo<int>(ps, 0, model.widgetId);
        return model;
    }
}
