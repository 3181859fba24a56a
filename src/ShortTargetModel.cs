/*
 * Wraps another model as a short-term target, copying its icon, name and description and
 * forwarding its change events. SetType moves the event subscription from the old target to the
 * new one, and OnDestroy detaches it.
 */
using UnityEngine;

/// <summary>
/// 短期目标数据
/// </summary>
[InstModel("shortTargetModel", typeof(string), isOnce: true)]
public class ShortTargetModel : ModelBase
{
    public enum TargetType
    {
        api,
        activity
    }

    /// <summary>
    /// Set only through SetType; isAPI and isActivity are derived from it.
    /// </summary>
    public TargetType targetType { get; private set; }
    public bool isAPI { get { return targetType == TargetType.api; } }
    public bool isActivity { get { return targetType == TargetType.activity; } }

    public ModelBase targetModel { get; private set; }

    public void SetType(ModelBase model, TargetType type)
    {
        // Detaching from the old target first stops a replaced model from raising this model's
        // change event.
        if (targetModel != null)
        {
            targetModel.onDatumChangeEvts -= NotifyDatumChange;
        }
        targetModel = model;
        if (targetModel != null)
        {
            targetModel.onDatumChangeEvts += NotifyDatumChange;
        }
        targetType = type;
        if (model != null)
        {
            icon = model.icon;
            nameId = model.nameId;
            nameText = model.nameText;
            descId = model.descId;
            descText = model.descText;
        }
        else
        {
            // A null model clears the display fields: an empty icon, zero ids and null texts.
            icon = string.Empty;
            nameId = 0;
            nameText = null;
            descId = 0;
            descText = null;
        }
    }

    private void OnDestroy()
    {
        if (targetModel != null)
        {
            targetModel.onDatumChangeEvts -= NotifyDatumChange;
        }
    }
}
