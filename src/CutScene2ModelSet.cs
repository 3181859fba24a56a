//此文件由工具自动生成，请勿直接修改。
//CS:CutScene2ModelSet.cs
public class CutScene2ModelSet : LiteModelDictSet<int, CutScene2Model>
{
}
