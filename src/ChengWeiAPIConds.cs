

/// <summary>
/// ŋÉŌÔķŊŧ­ŋŊ·Ņ​ -ĮÇ·ņÓÐēÄÁÏ
/// </summary>
public class ChengWeiAPIConds : SystemAPICondBaseModel
{
    ChengWeiModel model;

    protected override bool DoExecute()
    {
        model = datum as ChengWeiModel;
        // Only the title that ChengWeiService holds as the next promotion can light up. The
        // comparison is by reference, so a separate object with equal data fails.
        ChengWeiModel nextChengWei = ChengWeiService.gNextPromoteChengWei;

        if (model != null && model == nextChengWei)
        {
            // ŋÍŧ§¶Ëļøšą°Ņģå°ņÉŲđýļöŋíŋÚŋÉŌÔŋŠĩúÖ°ÎŠšÃŧōŋÉŌÔŋŠĩúģÉĀíšÃ
            // ËûÃĮĩÄĀíÓÉĘÇŋÉŌÔÓÃĀīÕđĘūĩÄŲ§ ˛ ĘÚŧōŠ§Ą·
            // ģÉĀí˛Ë?·ĩŧØđÛĀíˇŲ
            if (!ChengWeiService.CanPromoteCurrChengWeiByTowerLayer())
            {
                return false;
            }

            model.ParseData();

            // A null consumes list gives false, while an empty one skips the loop and gives true.
            // The first item for which IsItemMeetRequire returns non-zero stops the check with
            // false.
            if (model.consumes != null)
            {
                for (int i = 0, iLen = model.consumes.Count; i < iLen; i++)
                {
                    ItemInfoModel curConsume = model.consumes[i];
                    long lCount = PackageService.IsItemMeetRequire(curConsume.itemId, curConsume.itemCount, curConsume.bindType);
                    if (lCount != 0)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        return false;
    }
}
