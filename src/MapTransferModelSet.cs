//此文件由工具自动生成，请勿直接修改。
//CS:MapTransferModelSet.cs
public class MapTransferModelSet : LiteModelDictSet<int, MapTransferModel>
{
}
