//此文件由工具自动生成，请勿直接修改。
//CS:FirstNameDefSet.cs
public class FirstNameDefSet : LiteModelSet<FirstNameDef>
{
}
