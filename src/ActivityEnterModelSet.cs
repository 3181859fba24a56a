//此文件由工具自动生成，请勿直接修改。
//CS:ActivityEnterModelSet.cs
public class ActivityEnterModelSet : ModelSet<int, ActivityEnterModel>
{
}
