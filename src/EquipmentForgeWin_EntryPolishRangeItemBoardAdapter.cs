/// <summary>
/// Defers layout work: each view-model update only sets a flag, and the next LateUpdate repositions
/// the list container and resets its scroll once, however many updates came that frame.
/// </summary>
public class EquipmentForgeWin_EntryPolishRangeItemBoardAdapter : AdapterBase
{
    bool isDirty;

    protected override void DoUpdateExtViewModel()
    {
        isDirty = true;
    }

    void LateUpdate()
    {
        if (isDirty)
        {
            isDirty = false;
            if (listViewModel != null)
            {
                listViewModel.ContainerReposition();

                listViewModel.ResetScroll();
            }
        }
    }
}
