/// <summary>
/// 当读取到最后一项（即"processMan"，该处需根据具体csv文件内被引用的列名改变）时，
/// 在_XXXModel.cs的基础上，加上CSVModelCfgLoader的定制代码。
/// 
/// 本类_XXXCfgLoader.cs，用于处理分子系统开启相关信息。
/// 该类将继承于CSVModelCfgLoader，为XXX模块的子系统开启/关闭逻辑处理类
/// </summary>
public class _CSVLoaderSample : CSVModelCfgLoader
{
    //要加载的列
    const string c_openInfo = "openInfo";
    //列下标
    private static int s_openInfo = -1;

    public _CSVLoaderSample() : base()
    {
    }

    protected override void DoInit()
    {
        base.DoInit();
        // The column index is kept in a static field, so every instance shares the value from the
        // latest DoInit. It is -1 until DoInit runs.
        s_openInfo = sheet.GetHeaderIndex(c_openInfo);
    }


    protected override void DoFillModel(ModelBase mb, int entryIdx)
    {
        base.DoFillModel(mb, entryIdx);

        // The cast requires the model passed in to be a SystemGroupModel. The text lookups read
        // nameId and descId only after base.DoFillModel has run.
        SystemGroupModel model = (SystemGroupModel)mb;
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
}
