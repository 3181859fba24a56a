using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows the nodes of one entry of levels per quality level: entry 0 belongs to level 1, entry 1
/// to level 2 and so on. A level shows its own nodes and those of the levels below it; the nodes
/// of higher levels are hidden.
/// </summary>
public class NodeQualityViewModel : QualityViewModel
{
    public List<QualityNode> levels;

    public override void UpdateQuality(int lvl)
    {
        base.UpdateQuality(lvl);
        if (levels == null)
        {
            return;
        }
        for (int i = 0, imax = levels.Count; i < imax; i++)
        {
            QualityNode qn = levels[i];
            if (qn == null || qn.nodes == null)
            {
                continue;
            }
            bool active = i < lvl;
            for (int j = 0, jmax = qn.nodes.Count; j < jmax; j++)
            {
                GameObject go = qn.nodes[j];
                if (go != null && go.activeSelf != active)
                {
                    go.SetActive(active);
                }
            }
        }
    }
}
