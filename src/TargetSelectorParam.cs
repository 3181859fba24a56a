/*
 * Serializable shape, target type and update mode for a target selector, plus the distance band
 * derived from them. UpdateDis must run before minDis, maxDis or bestDist mean anything, since the
 * stored distances start at zero. Rate and Add return copies with the size fields scaled or grown,
 * and call UpdateDis on the copy, except when the change is a no-op and the same instance is
 * returned.
 */
using System;
using UnityEngine;

[Serializable]
public class TargetSelectorParam
{
    public enum SelectorType
    {
        nil,
        single,
        box,
        circle,
        all,
    }
    public enum TargetType
    {
        enemy,
        friend,
    }

    public enum UpdateType
    {
        follow,
        world,
    }
    /// <summary>
    /// Defaults to the common mask (6), so dead and invincible layers are set unless changed.
    /// </summary>
    public int filterMask = FilterLayer.gCommonMask;

    public SelectorType selectorType;

    public TargetType targetType;

    public UpdateType updateType;

    public float length;
    public float min;
    public float max;
    public float angle;

    /// <summary>
    /// bestDist is this fraction of maxDis; with the default box, 3.1 * 0.6 = 1.86.
    /// </summary>
    public float bestDistPercent = 0.6f;

    public bool isFriend
    {
        get
        {
            return targetType == TargetType.friend;
        }
    }

    public bool isEnemy
    {
        get
        {
            return targetType == TargetType.enemy;
        }
    }

    public bool isFollow
    {
        get
        {
            return updateType == UpdateType.follow;
        }
    }

    private float mMinDis;
    public float minDis
    {
        get
        {
            return mMinDis;
        }
    }

    private float mMaxDis;
    public float maxDis
    {
        get
        {
            return mMaxDis;
        }
    }

    public float bestDist
    {
        get
        {
            return mMaxDis * bestDistPercent;
        }
    }

    /// <summary>
    /// A full circle is a circle type with no forward offset and an angle of 0 or at least 360.
    /// </summary>
    public bool isFullCircle
    {
        get
        {
            return selectorType == SelectorType.circle && length == 0 && (angle == 0 || angle >= 360);
        }
    }

    /// <summary>
    /// Fills mMinDis and mMaxDis from the type and the current size fields; it must be called again
    /// after those fields change.
    /// </summary>
    public void UpdateDis()
    {
        switch(selectorType)
        {
            case SelectorType.all:
                mMinDis = 0;
                mMaxDis = float.MaxValue;
                break;
            case SelectorType.box:
                // A box spans max along its depth, centred length ahead. The default box (length
                // 1.6, max 3) gives 0.1 to 3.1.
                mMinDis = length - max / 2;
                mMaxDis = length + max / 2;
                break;
            case SelectorType.circle:
                mMinDis = length;
                mMaxDis = max + length;
                break;
            case SelectorType.single:
                mMinDis = 0;
                mMaxDis = max;
                break;
            default:
                // nil and any unlisted type put both bounds at float.MaxValue, which leaves no
                // usable band.
                mMinDis = float.MaxValue;
                mMaxDis = float.MaxValue;
                break;
        }
    }

    /// <summary>
    /// Returns this for a rate of 1, so the caller gets the shared instance, and its distances are
    /// not recomputed.
    /// </summary>
    public TargetSelectorParam Rate(float rate)
    {
        if(rate == 1)
        {
            return this;
        }
        TargetSelectorParam newParam = new TargetSelectorParam();
        newParam.selectorType = selectorType;
        newParam.targetType = targetType;
        newParam.updateType = updateType;
        newParam.filterMask = filterMask;
        newParam.length = length;
        newParam.min = min;
        newParam.max = max;
        newParam.angle = angle;
        newParam.bestDistPercent = bestDistPercent;
        switch(selectorType)
        {
            case SelectorType.single:
                newParam.length = length * rate;
                newParam.max = max * rate;
                break;
            // Only the box scales min as well. The default box at rate 2 becomes length 3.2, min
            // 6, max 6, with distances 0.2 to 6.2.
            case SelectorType.box:
                newParam.length = length * rate;
                newParam.min = min * rate;
                newParam.max = max * rate;
                break;
            case SelectorType.circle:
                newParam.length = length * rate;
                newParam.max = max * rate;
                break;
            case SelectorType.all:
                break;
            default:
                break;
        }
        newParam.UpdateDis();
        return newParam;
    }

    /// <summary>
    /// Returns this when add is 0. Otherwise it returns a copy with the size fields grown by add,
    /// depending on the type.
    /// </summary>
    public TargetSelectorParam Add(float add)
    {
        if (add == 0)
        {
            return this;
        }
        TargetSelectorParam newParam = new TargetSelectorParam();
        newParam.selectorType = selectorType;
        newParam.targetType = targetType;
        newParam.updateType = updateType;
        newParam.filterMask = filterMask;
        newParam.length = length;
        newParam.min = min;
        newParam.max = max;
        newParam.angle = angle;
        newParam.bestDistPercent = bestDistPercent;
        switch (selectorType)
        {
            case SelectorType.single:
                newParam.length = length + add;
                newParam.max = max + add;
                break;
            // The box's offset grows by half of add while its depth grows by add, so its near edge
            // stays put. For the default box with add 1, length is 2.1 and max 4, giving 0.1 to
            // 4.1.
            case SelectorType.box:
                newParam.length = length + add / 2;
                newParam.min = min  + add;
                 newParam.max = max + add;
                break;
            case SelectorType.circle:
                newParam.max = max + add;
                break;
            case SelectorType.all:
                break;
            default:
                break;
        }
        newParam.UpdateDis();
        return newParam;
    }

    /// <summary>
    /// Builds a new instance on each read, so callers may change the result without affecting other
    /// callers.
    /// </summary>
    public static TargetSelectorParam defaultBoxParam
    {
        get
        {
            TargetSelectorParam newParam = new TargetSelectorParam();
            newParam.selectorType = SelectorType.box;
            newParam.targetType = TargetType.enemy;
            newParam.updateType = UpdateType.follow;
            newParam.filterMask = FilterLayer.gCommonMask;
            newParam.length = 1.6f;
            newParam.min = 3;
            newParam.max = 3;
            newParam.angle = 0;
            newParam.UpdateDis();
            return newParam;
        }
    }
}
