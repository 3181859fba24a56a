//此文件由工具自动生成，请勿直接修改。
//CS:DailyLotteryModelSet.cs
public class DailyLotteryModelSet : ModelSet<int, DailyLotteryModel>
{
}
