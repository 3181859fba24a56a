//此文件由工具自动生成，请勿直接修改。
//CS:GameGroupMemberModelSet.cs
public class GameGroupMemberModelSet : ModelSet<string, GameGroupMemberModel>
{
}
