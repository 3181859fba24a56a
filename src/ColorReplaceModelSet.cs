//此文件由工具自动生成，请勿直接修改。
//CS:ColorReplaceModelSet.cs
public class ColorReplaceModelSet : LiteModelSet<ColorReplaceModel>
{
}
