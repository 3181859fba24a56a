//此文件由工具自动生成，请勿直接修改。
//CS:GangBattle2DataModelSet.cs
public class GangBattle2DataModelSet : ModelSet<string, GangBattle2DataModel>
{
}
