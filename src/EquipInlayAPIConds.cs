
/// <summary>
/// ŋÉŌÔ°ÎŨŠąæ­ŅĘķŌŠÆ·
/// </summary>
public class EquipInlayAPIConds : SystemAPICondBaseModel
{
    StoneHoleModel hole;
    
    protected override bool DoExecute()
    {

        hole = datum as StoneHoleModel;
        if (hole == null || hole.isLock)
        {
            return false;
        }

        // Only an empty hole (stoneId 0) can report isCanInlay. An unlocked hole that already
        // holds a stone always gives false.
        if (hole.stoneId == 0)
        {
            return hole.isCanInlay;
        }

        return false;
    }
}
