//此文件由工具自动生成，请勿直接修改。
//CS:FashionLevelModelSet.cs
public class FashionLevelModelSet : ModelSet<int, FashionLevelModel>
{
}
