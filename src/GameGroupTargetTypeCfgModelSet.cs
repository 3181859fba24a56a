//此文件由工具自动生成，请勿直接修改。
//CS:GameGroupTargetTypeCfgModelSet.cs
public class GameGroupTargetTypeCfgModelSet : LiteModelDictSet<int, GameGroupTargetTypeCfgModel>
{
}
