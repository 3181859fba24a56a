//此文件由工具自动生成，请勿直接修改。
//CS:GSCmdModelSet.cs
public class GSCmdModelSet : LiteModelDictSet<int, GSCmdModel>
{
}
