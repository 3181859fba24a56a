
/// <summary>
/// 按索引控件可操作指引 assess_165_falling_wings 函数自动生成
/// </summary>
public class WidgetEnablePointByIdxCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WidgetEnablePointByIdxCmdParamCfgLoader() : base()
    {
    }

    public override LiteModelBase LoadCfg(string[] ps)
    {
        WidgetEnablePointByIdxCmd model = new WidgetEnablePointByIdxCmd();
        // widgetId is read from ps[0] even though it is assigned last, and pointType starts at 1.
        // Compared with WidgetEnablePointCmdParamCfgLoader, itemCfgId at 5 pushes exclusive and
        // hideToComplete to 6 and 7.
        model.pointType = ListTo<string>(ps, 1, model.pointType);
        model.txtId = ListTo<int>(ps, 2, model.txtId);
        model.targetWidgetId = ListTo<int>(ps, 3, model.targetWidgetId);
        model.effectType = ListTo<int>(ps, 4, model.effectType);
        model.itemCfgId = ListTo<int>(ps, 5, model.itemCfgId);
        model.exclusive = ListTo<bool>(ps, 6, model.exclusive);
        model.hideToComplete = ListTo<bool>(ps, 7, model.hideToComplete);
        model.widgetId = ListTo<int>(ps, 0, model.widgetId);
        return model;
    }
}
