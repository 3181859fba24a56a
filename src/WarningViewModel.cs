/*
 * Shows a casting warning for a skill: a circle, a box or both, placed at a spawn position. Awake
 * finds the "circle" and "box" children, adds their view components if missing, and points both
 * views at this model. SetSkill subscribes to the skill's performing changes and schedules
 * RecycleRes after the sing time, or after 2 seconds when the skill is not singing. If performing
 * stops first, the timer is cancelled and the instance is recycled at once. When the datum
 * changes, the shapes are chosen from the range type, then the position and yaw are set and the
 * change is passed on to the views.
 */
using UnityEngine;

/// <summary>
///  施法预警
/// </summary>
public class WarningViewModel : ViewModelBase
{
    #region property
    /// <summary>
    ///  技能
    /// </summary>
    public SkillModel skill { get; private set; }
    /// <summary>
    /// 出生点
    /// </summary>
    public Vector3 pos { get; private set; }
    public ResInstance inst { get; private set; }
    #endregion

    private BoxWarningView mBoxView;
    private CircleWarningView mCircleView;
    public WarningViewModel()
    {
    }

    void Awake()
    {
        // Both children must exist, or GetComponent on a null Transform throws.
        Transform circle = transform.FindChild("circle");
        mCircleView = circle.GetComponent<CircleWarningView>();
        if (mCircleView == null)
        {
            mCircleView = circle.gameObject.AddComponent<CircleWarningView>();
        }

        Transform box = transform.FindChild("box");
        mBoxView = box.GetComponent<BoxWarningView>();
        if (mBoxView == null)
        {
            mBoxView = box.gameObject.AddComponent<BoxWarningView>();
        }

        mBoxView.datum = this;
        mCircleView.datum = this;


    }

    protected override void OnDestroy()
    {
        if(skill != null)
        {
            skill.onPerformingChangedEvts -= onPerformingChangedEvts;
        }

        base.OnDestroy();

    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        // Range arguments are scaled by 1/100, so rangeArgs1 = 350 becomes 3.5. The circle's
        // second argument is passed unscaled. Range types not listed leave both views in whatever
        // state they had before.
        switch(skill.extModel.rangeType)
        {
            case SkillSelectorModel.RangeType.targetSector:
            case SkillSelectorModel.RangeType.selfSector:
            case SkillSelectorModel.RangeType.selfCircle:

                mBoxView.gameObject.SetActive(false);
                mCircleView.gameObject.SetActive(true);

                mCircleView.SetCircle(skill.extModel.rangeArgs1 / 100f, skill.extModel.rangeArgs2);
                break;

            case SkillSelectorModel.RangeType.targetBox:
            case SkillSelectorModel.RangeType.selfBox:
                mBoxView.gameObject.SetActive(true);
                mCircleView.gameObject.SetActive(false);

                mBoxView.SetBox(skill.extModel.rangeArgs1 / 100f, skill.extModel.rangeArgs2 / 100f);
                break;

            case SkillSelectorModel.RangeType.selfCircleBox:
            case SkillSelectorModel.RangeType.selfSectorBox:
                mBoxView.gameObject.SetActive(true);
                mCircleView.gameObject.SetActive(true);

                mCircleView.SetCircle(skill.extModel.rangeArgs1 / 100f, skill.extModel.rangeArgs2);
                mBoxView.SetBox(skill.extModel.rangeArgs3 / 100f, skill.extModel.rangeArgs4 / 100f);
                break;
        }
        
		// The spawn position is offset along z by repairPos, and posAngle replaces only the yaw.
		transform.position = new Vector3(pos.x,pos.y,pos.z + skill.extModel.repairPos);

        Vector3 euler = transform.eulerAngles;
		euler.y = skill.extModel.posAngle;
        transform.eulerAngles = euler;
        
        NotifyDatumChange();
    }

    void onPerformingChangedEvts(PerformanceBaseModel skill)
    {
        if (!skill.performing)
        {
            CancelInvoke();
            RecycleRes();
        }
    }

    public void SetPos(Vector3 value)
    {
        pos = value;
    }

	public void SetSkill(SkillModel value)
    {
        if (skill != null)
        {
            skill.onPerformingChangedEvts -= onPerformingChangedEvts;
        }
        skill = value;
        if (skill != null)
        {
            // Removing before adding keeps the handler subscribed once, even if the same skill is
            // set twice.
            skill.onPerformingChangedEvts -= onPerformingChangedEvts;
            skill.onPerformingChangedEvts += onPerformingChangedEvts;

            float wTime = skill.isSinging ? skill.singTime : 2;
            // Cancels any earlier scheduled recycle, so only the latest skill's timer fires.
            CancelInvoke();
            Invoke("RecycleRes", wTime);
        }
    }

    public void SetResInstance(ResInstance value)
    {
        inst = value;
    }

    /// <summary>
    /// Called by name through Invoke, and directly when performing ends. It unsubscribes first, so
    /// a recycled instance no longer reacts to the old skill.
    /// </summary>
    void RecycleRes()
    {
        if (skill != null)
        {
            skill.onPerformingChangedEvts -= onPerformingChangedEvts;
        }

        if (inst != null)
        {
			inst.Recycle(true, true);
        }
    }
}
