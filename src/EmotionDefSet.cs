//此文件由工具自动生成，请勿直接修改。
//CS:EmotionDefSet.cs
public class EmotionDefSet : LiteModelSet<EmotionDef>
{
}
