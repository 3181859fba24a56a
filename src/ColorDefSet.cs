//此文件由工具自动生成，请勿直接修改。
//CS:ColorDefSet.cs
public class ColorDefSet : LiteModelDictSet<int, ColorDef>
{
}
