//此文件由工具自动生成，请勿直接修改。
//CS:BulletinModelSet.cs
public class BulletinModelSet : ModelSet<int, BulletinModel>
{
}
