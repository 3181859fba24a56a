/*
 * Holds the view-side parts of a spawned body, namely its resource instance, prefab data, audio
 * and the three animation components, and links them to its datum. Bones, hit points and attach
 * points are resolved through BodyPrefab, with the body's root as the fallback. Sub-instances such
 * as passengers are parented to config nodes or bones and tracked in a list. A passenger records
 * its mount and seat, and the seat's animation prefix is pushed into its AnimAction.
 */
using UnityEngine;
using System.Collections.Generic;

public class BodyViewModel : ViewModelBase
{
    public ResInstance resInst;
    public BodyPrefab bodyPrefab;
    public AudioSource audioSrc;
    public AnimState animState;
    public AnimEvent animEvent;
    public AnimAction animAction;

    /// <summary>
    /// Sub-instances attached through AddSubInst; the list is created on first use.
    /// </summary>
    private List<ResInstance> mSubInsts;
    /// <summary>
    /// The body this one rides and its seat, both set by the mount through SetMount.
    /// </summary>
    private BodyViewModel mMount;
    private ModelSeatModel mSeat;

    public enum BodyType
    {
        body = 0,
        mount = 1,
        weapon = 2,
    }

    public BodyType bodyType { get; private set; }
     public bool isBody { get { return bodyType==BodyType.body; } }
    //是否为预览操作显示，是的话，modelview组件不会执行自己的update
    public bool isPreview { get; private set; }
    public bool isCtrlled { get; private set; }
    public bool isFighting { get; private set; }

    public IAnimEventAdapter animEvtAdapter { get; private set; }

    public IParticlesAdapter particleAdapter { get; private set; }

    /// <summary>
    /// The number of weighted idle entries left after InitIdleRate pruning, or 0 when any link in
    /// the chain is missing.
    /// </summary>
    public int idleAnimCnt
    {
        get
        {
            if(bodyPrefab != null && bodyPrefab.cfg != null && bodyPrefab.cfg.animIdles != null)
            {
                return bodyPrefab.cfg.animIdles.Count;
            }
            return 0;
        }
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        // Without a datum only the adapters are cleared, and the other state stays as it was.
        if (datum == null)
        {
            animEvtAdapter = null;
            particleAdapter = null;
            return;
        }

        isFighting = false;
        // Each adapter is the datum cast to that interface, or null when the datum does not
        // implement it.
        animEvtAdapter = datum as IAnimEventAdapter;
        particleAdapter = datum as IParticlesAdapter;

        // Binds each animation component to this body only when it has no datum yet, so an
        // existing binding is kept.
        if (animState.datum == null)
        {
            animState.datum = this;
        }
        if (animEvent.datum == null)
        {
            animEvent.datum = this;
        }
        if (animAction.datum == null)
        {
            animAction.datum = this;
        }
    }

    public void SetBornClip(string clipName)
    {
        if (bodyPrefab != null)
        {
            bodyPrefab.SetBornClip(clipName);
        }
    }
    
    public void SetBodyType(BodyType value)
    {
        bodyType = value;
    }

    public void SetIsPreview(bool value)
    {
        isPreview = value;
    }

    public void SetCtrlled(bool value)
    {
        isCtrlled = value;

        if (audioSrc != null)
        {
            // Unity treats priority 0 as most important and 128 as the default; volume and range
            // come from the zone config for the controlled or uncontrolled case.
            audioSrc.priority = isCtrlled ? 0 : 128;
            audioSrc.volume = ConstantService.zoneObjectCfg.GetPlayerAudioSourceVolume(isCtrlled);
            audioSrc.maxDistance = ConstantService.zoneObjectCfg.GetPlayerAudioSourceMaxDistance(isCtrlled);
        }
    }

    public void SetFighting(bool value)
    {
        isFighting = value;
        animState.SetFighting(value);
    }

    public Transform GetBoneTransform(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return transform;
        }
        // Lookup order is the config node's originNode, then a child bone with that name, then the
        // body root.
        Transform ret = transform;
        if (bodyPrefab != null)
        {
            ModelNodeModel node = bodyPrefab.GetParentBone(name);
            if (node != null && node.originNode != null)
            {
                ret = node.originNode;
            }
            else
            {
                ret = bodyPrefab.GetOriginBone(name);
            }
        }
        if (ret == null)
        {
            ret = transform;
        }

        return ret;
    }

    public Transform GetHitPoint(Vector3 sender)
    {
        // Falls back to the root when there is no prefab or the prefab has no hit point.
        Transform ret = transform;
        if (bodyPrefab != null)
        {
            ret = bodyPrefab.GetHitPoint(sender);
            if (ret == null)
            {
                ret = transform;
            }
        }
        return ret;
    }

    private void AddSubInst(ResInstance subInst, Transform parent)
    {
        if (mSubInsts == null)
        {
            mSubInsts = new List<ResInstance>();
        }
        mSubInsts.Add(subInst);

        if (parent == null)
        {
            parent = transform;
        }
        // Local position, rotation and scale are reset so the sub-instance takes on the parent's
        // placement.
        subInst.transform.parent = parent;
        subInst.transform.localPosition = Vector3.zero;
        subInst.transform.localEulerAngles = Vector3.zero;
        subInst.transform.localScale = Vector3.one;
    }

    private void SetMount(BodyViewModel mount, ModelSeatModel seat)
    {
        mMount = mount;
        mSeat = seat;
        if (mSeat != null)
        {
            // A seat's prefix is passed on to AnimAction, and leaving a seat clears it with null.
            animAction.SetActionPrefix(seat.seatAnimPrefix);
        }
        else
        {
            animAction.SetActionPrefix(null);
        }
    }

    /// <summary>
    /// add a subinstance to current instance's child
    /// </summary>
    /// <param name="subInst">the target subInstance</param>
    /// <param name="nodeName">node name of cfg</param>
    /// <param name="scaled">scaled node or not</param>
    /// <returns>if node name is exist in cfg,return true,otherwize false</returns>
    public bool AddSubInst(ResInstance subInst, string nodeName, bool scaled = true)
    {
        if (subInst == null)
        {
            return false;
        }
        Transform tf = null;
        bool ret = true;
        // scaled picks the bone itself, otherwise its inverse-scaled helper node. A name that
        // matches only a child bone still returns true; only a full miss attaches at the root and
        // returns false.
        ModelNodeModel node = bodyPrefab.GetParentBone(nodeName);
        if (node != null)
        {
            tf = scaled ? node.originNode : node.unscaledNode;
        }
        if (tf == null)
        {
            tf = bodyPrefab.GetOriginBone(nodeName);
        }
        if (tf == null)
        {
            ret = false;
            tf = transform;
        }

        AddSubInst(subInst, tf);
        return ret;
    }

    /// <summary>
    /// Removes the sub instance.
    /// </summary>
    /// <param name="subInst">Sub inst.</param>
    public void RemoveSubInst(ResInstance subInst)
    {
        if (subInst != null)
        {
            // Only the tracking entry is removed, and the instance stays parented where it was.
            mSubInsts.Remove(subInst);
        }
    }

    /// <summary>
    /// 添加乘客
    /// </summary>
    /// <param name="passenger">乘客实例</param>
    /// <param name="seatIdx">座位序，-1为随便坐 </param>
    public void AddPassenger(BodyViewModel passenger, int seatIdx)
    {
        if (passenger == null)
        {
            return;
        }

        //清除原坐骑信息
        if (passenger.mMount != null)
        {
            //仅清除关联，但需可能乘客卸载了未移除
            passenger.mMount.RemovePassenger(passenger);
        }

        //添加新的关系
        ModelSeatModel seat = bodyPrefab.GetSeatNode(seatIdx);
        // After any previous mount link is cleared, a seat found by index attaches the passenger
        // under its seatNode with the seat's prefix; otherwise the passenger sits at this body's
        // root with no prefix.
        if (seat != null)
        {
            AddSubInst(passenger.resInst, seat.seatNode);
            passenger.SetMount(this, seat);
        }
        else
        {
            AddSubInst(passenger.resInst, transform);
            passenger.SetMount(this, null);
        }
    }

    public void RemovePassenger(BodyViewModel passenger)
    {
        if (passenger == null)
        {
            return;
        }

        // Removes the link only: the passenger leaves the tracking list and loses its mount, seat
        // and action prefix, but is not reparented.
        RemoveSubInst(passenger.resInst);
        passenger.SetMount(null, null);
    }
}
