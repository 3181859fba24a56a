using UnityEngine;

/// <summary>
/// Part of an object that changes with the graphics quality level (1 low to 3 high).
/// UpdateQuality is called with the new level; subclasses switch their parts.
/// </summary>
public class QualityViewModel : MonoBehaviour
{
    /// <summary>
    /// The level last applied, 0 before the first update.
    /// </summary>
    public int qualityLvl { get; private set; }

    public virtual void UpdateQuality(int lvl)
    {
        qualityLvl = lvl;
    }
}
