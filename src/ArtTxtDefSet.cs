//此文件由工具自动生成，请勿直接修改。
//CS:ArtTxtDefSet.cs
public class ArtTxtDefSet : LiteModelDictSet<int, ArtTxtDef>
{
}
