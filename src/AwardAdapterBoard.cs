//通用道具列表适配器
public class AwardAdapterBoard : AdapterBase
{
}
