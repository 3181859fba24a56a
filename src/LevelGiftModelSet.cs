//此文件由工具自动生成，请勿直接修改。
//CS:LevelGiftModelSet.cs
public class LevelGiftModelSet : ModelSet<int, LevelGiftModel>
{
}
