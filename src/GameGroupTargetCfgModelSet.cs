//此文件由工具自动生成，请勿直接修改。
//CS:GameGroupTargetCfgModelSet.cs
public class GameGroupTargetCfgModelSet : LiteModelDictSet<int, GameGroupTargetCfgModel>
{
}
