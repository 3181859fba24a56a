//此文件由工具自动生成，请勿直接修改。
//CS:DeviceDefModelSet.cs
public class DeviceDefModelSet : LiteModelSet<DeviceDefModel>
{
}
