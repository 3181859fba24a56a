//此文件由工具自动生成，请勿直接修改。
//CS:GangCheckMemberModelSet.cs
public class GangCheckMemberModelSet : ModelSet<string, GangCheckMemberModel>
{
}
