//此文件由工具自动生成，请勿直接修改。
//CS:DeviceModelSet.cs
public class DeviceModelSet : LiteModelSet<DeviceModel>
{
}
