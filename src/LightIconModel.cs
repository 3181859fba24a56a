//指示灯数据模型
public class LightIconModel : LiteModelBase
{
}
