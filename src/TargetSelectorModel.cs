/*
 * Holds four target filters (single, box, circle, all) and routes target queries through whichever
 * one is current, chosen from a TargetSelectorParam. Init must run first: it gives each filter
 * this model's datum and hides all of them and this object. ChangeParam maps the selector type to
 * a filter, and ChangeParamInnner hides the old filter, shows the new one and forwards the param
 * and mask. The targets and targetsWithDead properties read from the current filter and return
 * null when there is none. SelectEnemies and SelectFriends rewrite the param's target type and
 * push the mask again.
 */
using System.Collections.Generic;
using UnityEngine;

public class TargetSelectorModel : ViewModelBase
{
    public SingleFilter singleFilter;
    public BoxFilter boxFilter;
    public CircleFilter circleFilter;
    public AllFilter allFilter;
    /// <summary>
    /// Stays null until ChangeParam meets one of the four selector types; an unknown type sets it
    /// back to null.
    /// </summary>
    public TargetFilterBase currFilter = null;

    public TargetSelectorParam selectorParam = null;
    /// <summary>
    /// Handed to the current filter's ChangeTargetMask after every param or target-type change.
    /// </summary>
    private int mTargetMask = 0;
    public TargetSelectorModel()
    {
    }

    public ActorModel actor
    {
         get { return datumAs<ActorModel>(); }
    }

    public RoleModel role
    {
        get { return actor.role; }
    }
    

    private void Start()
    {
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (App.appQuited) return;
    }
    private void ChangeTargetMask()
    {
       var type = selectorParam.targetType;
       switch (type)
       {
           case TargetSelectorParam.TargetType.enemy:
               break;
           case TargetSelectorParam.TargetType.friend:
               break;
       }

        if (currFilter != null) {
            currFilter.ChangeTargetMask(mTargetMask);
        }
    }

    private void ChangeParamInnner(TargetFilterBase filter, TargetSelectorParam filterParam)
    {
        // The old filter is hidden only when it differs from the new one, so a repeated
        // ChangeParam with the same type leaves it visible; box then circle hides box and shows
        // circle.
        if (currFilter != null && currFilter != filter)
        {
            currFilter.gameObject.SetActive(false);
        }

        currFilter = filter;
        if (currFilter != null)
        {
            currFilter.gameObject.SetActive(true);
            currFilter.ChangeSelectorParam(filterParam);
            // ChangeParam stores selectorParam before reaching here, so ChangeTargetMask reads the
            // new target type.
            ChangeTargetMask();
        }
    }

    public int targetMask { get { return mTargetMask; } }
    public List<RoleModel> targets
    {
        get {
            if (currFilter != null) {
                return currFilter.targets;
            } else {
                return null;
            }
        }
    }
    public List<RoleModel> targetsWithDead
    {
        get
        {
            if (currFilter != null) {
                return currFilter.targetsWithDead;
            } else {
                return null;
            }
        }
    }

    public void Init()
    {
        singleFilter.datum = datum;
        boxFilter.datum = datum;
        circleFilter.datum = datum;
        allFilter.datum = datum;

        singleFilter.gameObject.SetActive(false);
        boxFilter.gameObject.SetActive(false);
        circleFilter.gameObject.SetActive(false);
        allFilter.gameObject.SetActive(false);

        // The selector stays hidden until SetActive(true).
        SetActive(false);
    }

    public void SetActive(bool active)
    {
        this.gameObject.SetActive(active);
    }

    public void SelectEnemies()
    {
        // ChangeParam must have run first, since selectorParam starts null.
        selectorParam.targetType = TargetSelectorParam.TargetType.enemy;
        ChangeTargetMask();
    }

    public void SelectFriends()
    {
        selectorParam.targetType = TargetSelectorParam.TargetType.friend;
        ChangeTargetMask();
    }

    public void SelectTarget(RoleModel role) {

        if (currFilter != null) {
            currFilter.SelectTarget(role);
        }

        // singleFilter always gets the target too, so when it is the current filter it receives
        // the call twice.
        if (singleFilter != null) {
            singleFilter.SelectTarget(role);
        }
    }

    public void ChangeParam(TargetSelectorParam filterParam)
    {
        selectorParam = filterParam;
        TargetFilterBase filter = null;
        switch (filterParam.selectorType)
        {
            case TargetSelectorParam.SelectorType.single:
                filter = singleFilter;
                break;
            case TargetSelectorParam.SelectorType.box:
                filter = boxFilter;
                break;
            case TargetSelectorParam.SelectorType.circle:
                filter = circleFilter;
                break;
            case TargetSelectorParam.SelectorType.all:
                filter = allFilter;
                break;
            default:
                filter = null;
                break;
        }

        Debug.Log(filter);
        ChangeParamInnner(filter, filterParam);
    }
}
