//此文件由工具自动生成，请勿直接修改。
//CS:GameGroupMemberHpInfoModelSet.cs
public class GameGroupMemberHpInfoModelSet : LiteModelDictSet<string, GameGroupMemberHpInfoModel>
{
}
