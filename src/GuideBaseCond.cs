/*
 * Base for guide conditions, linking back to the guide command with a half-second wait.
 */
using UnityEngine;

public class GuideBaseCond : ConditionModelBase
{
    public GuideBaseAutoCmd rootCmd;
    public float waitTime = 0.5f;
}
