//此文件由工具自动生成，请勿直接修改。
//CS:LastNameDefSet.cs
public class LastNameDefSet : LiteModelSet<LastNameDef>
{
}
