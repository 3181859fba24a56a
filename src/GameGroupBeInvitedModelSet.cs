//此文件由工具自动生成，请勿直接修改。
//CS:GameGroupBeInvitedModelSet.cs
public class GameGroupBeInvitedModelSet : LiteModelDictSet<string, GameGroupBeInvitedModel>
{
}
