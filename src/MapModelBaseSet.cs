//此文件由工具自动生成，请勿直接修改。
//CS:MapModelBaseSet.cs
public class MapModelBaseSet : ModelSet<int, MapModelBase>
{
}
