/*
 * Builds a MoveMainCameraCmd from a row of config strings: column 0 becomes pos, column 1 moveTime
 * and column 2 waitTime.
 */
using UnityEngine;



/// <summary>
/// 加载MoveMainCamera的相关配置配置
/// </summary>
public class MoveMainCameraCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        MoveMainCameraCmd Param = new MoveMainCameraCmd();
		// Each read passes the field's constructed value as the last argument, and pos uses
		// ListToVector3 instead of ListTo.
		Param.pos = ListToVector3(ps,0,Param.pos);
		Param.moveTime = ListTo<float>(ps,1,Param.moveTime);
		Param.waitTime = ListTo<float>(ps,2,Param.waitTime);
        return Param;
    }
}
