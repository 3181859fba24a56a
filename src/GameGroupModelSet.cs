//此文件由工具自动生成，请勿直接修改。
//CS:GameGroupModelSet.cs
public class GameGroupModelSet : ModelSet<string, GameGroupModel>
{
}
