//此文件由工具自动生成，请勿直接修改。
//CS:GoblinItemStaticModelSet.cs
public class GoblinItemStaticModelSet : ModelSet<int, GoblinItemStaticModel>
{
}
