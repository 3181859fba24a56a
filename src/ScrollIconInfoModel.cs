/// <summary>
/// One carousel picture, holding one path piece produced by BulletinModel.ParseIconStr.
/// </summary>
public class ScrollIconInfoModel : LiteModelBase
{
    public string iconPath;

    public ScrollIconInfoModel(string str)
    {
        iconPath = str;
    }
}
