/*
 * Builds a CmdBaseModel from one parsed JSON object. The id and autoUnexecute values are read by
 * key through CustConvert, then Init runs on the filled model before it is returned.
 */
using System.Collections.Generic;

/// <summary>
/// 通用功能类，解析JSon配置文件，例如；活动时间表、怪物分布表
/// 当读取到深层内容时，需要在此目录添加相应的处理类定制数据处理过程，在_XXXModel.cs加上JsonBaseCfgLoader的定制代码。
/// 
/// 本类_XXXCfgLoader.cs，用于处理相应JSon数据的解析和使用。
/// 该类将继承于JsonBaseCfgLoader，为XXX模块的逻辑处理类
/// </summary>
public class _JsonLoaderSample : JsonBaseCfgLoader
{
    /// <summary>
    /// Keys looked up in the JSON dictionary.
    /// </summary>
    const string c_id = "id";
    const string c_repeat = "repeat";
    const string c_autoUnexecute = "autoUnexecute";

    //override
    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        CmdBaseModel model = new CmdBaseModel();

        //基本数据解析
        model.id = CustConvert.DictToInt(dict, c_id);
        model.autoUnexecute = CustConvert.DictToBool(dict, c_autoUnexecute, false);

        //自定义数据处理
        model.Init();

        return model;
    }
}
