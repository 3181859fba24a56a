//此文件由工具自动生成，请勿直接修改。
//CS:FriendModelByBaseSet.cs
public class FriendModelByBaseSet : ModelSet<string, FriendModelByBase>
{
}
