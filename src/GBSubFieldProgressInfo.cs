/*
 * Fills one side-field team's five progress labels from the server's string list. Positions 0 to 4
 * go in order to boss blood, total people, captured mercenaries, most weakened and most
 * strengthened. A missing position or an empty string shows a fallback text, and a null list
 * leaves every label unchanged.
 */
using System.Collections.Generic;

public class GBSubFieldProgressInfo : UIViewModelBase
{
    public LabelModel bossBloodLab;
    public LabelModel tottlePeopleLab;
    public LabelModel captureMercenaryLab;
    public LabelModel weakenMostPeopleLab;
    public LabelModel strengthenMostPeopleLab;

    public int nullLabelId = 291033;

    public void SetInfo(List<string> args)
    {
        if(args == null)
            return;
        string nullLabel = TextService.GetTextModelFinalText(291033);
        // Example: args of ["50"] sets boss blood to 50; the other four labels get the fallback
        // because Count is 1.
        SetLabelData(bossBloodLab, args.Count > 0 && !string.IsNullOrEmpty(args[0]) ? args[0] : nullLabel);
        SetLabelData(tottlePeopleLab, args.Count > 1 && !string.IsNullOrEmpty(args[1]) ? args[1] : nullLabel);
        SetLabelData(captureMercenaryLab, args.Count > 2 && !string.IsNullOrEmpty(args[2]) ? args[2] : nullLabel);
        SetLabelData(weakenMostPeopleLab, args.Count > 3 && !string.IsNullOrEmpty(args[3]) ? args[3] : nullLabel);
        SetLabelData(strengthenMostPeopleLab, args.Count > 4 && !string.IsNullOrEmpty(args[4]) ? args[4] : nullLabel);
    }
}
