//此文件由工具自动生成，请勿直接修改。
//CS:CutSceneModelSet.cs
public class CutSceneModelSet : ModelSet<int, CutSceneModel>
{
}
