//此文件由工具自动生成，请勿直接修改。
//CS:GMCmdModelSet.cs
public class GMCmdModelSet : LiteModelDictSet<int, GMCmdModel>
{
}
