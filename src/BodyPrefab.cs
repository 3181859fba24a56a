/*
 * Prepares a body model prefab from its ModelCfgModel. _DoInitPrefab caches the child transforms
 * once and applies the configured scale. It then fills in default action names, bone nodes, seats,
 * animation events, idle weights, hit points and the default clip, in an order where later steps
 * read what earlier ones set. At runtime, callers ask it for idle actions, weighted idle picks,
 * sounds, bones, seats and the hit point nearest a position. DoInstanced gives a clone the
 * original prefab's event table, and DoRecycled resets the animation pose.
 */
using UnityEngine;
using System.Collections.Generic;

public class BodyPrefab : ResPrefab
{
    public Animation anim;
    public ModelCfgModel cfg;
    /// <summary>
    /// Replaced during init by the consecutive idle_N clips found on anim, and left empty if there
    /// is no idle_0.
    /// </summary>
    public string[] idleActs = { "idle_0" };
    /// <summary>
    /// These are default action names; InitDefActions swaps in a fallback when a clip is missing,
    /// for example walk falls back to run.
    /// </summary>
    public string walkAct = "walk";
    public string runAct = "run";
    public string fidleAct = "fidle";
    public string fwalkAct = "fwalk";
    public string frunAct = "frun";
    /// <summary>
    /// This is the child named exactly chest, while hitPoints holds every child whose name contains
    /// chest.
    /// </summary>
    public Transform defHitPoint;
    public List<Transform> hitPoints;

    /// <summary>
    /// A snapshot of child transforms taken at the start of init, so nodes created later, such as
    /// the _unscaled_node children, are not in it.
    /// </summary>
    private List<Transform> mAllChildsForTemp;
    /// <summary>
    /// The end event added to clips that finish, and the function name HasEvtEnd looks for.
    /// </summary>
    const string gEvtEnd = "EvtEnd";
    const string gHurtPointName = "chest";

    protected override void _DoInitPrefab()
    {
        base._DoInitPrefab();

        mAllChildsForTemp = GoHelper.GetAllChilds(transform, true);
        // Scales at or below 0.1 count as unset: 0 or 0.05 gives scale 1 on every axis, while 1.5
        // gives 1.5.
        if (cfg.scale > 0.1f)
        {
            transform.localScale = Vector3.one * cfg.scale;
        }
        else
        {
            transform.localScale = Vector3.one;
        }

        // Order matters: InitDefActions fills idleActs for InitBornAnim, and InitNodes resolves
        // nodes before InitSeats looks them up by name.
        InitDefActions();
        InitNodes();
        InitSeats();
        InitEvts();
        InitIdleRate();
        InitHitPoints();
        InitBornAnim();

        radius = cfg.radius;
        lifeTime = 0;
    }

    /// <summary>
    /// Probes prefix0, prefix1 and so on, stopping at the first missing clip or after 100; with
    /// idle_0, idle_1 and idle_3 present, only idle_0 and idle_1 are returned.
    /// </summary>
    private List<string> FindAnim(string prefix)
    {
        List<string> ret = new List<string>();
        for(int i = 0, imax = 100; i < imax; ++i)
        {
            string name = prefix + i;
            if (anim[name] != null)
            {
                ret.Add(name);
            }
            else
            {
                break;
            }
        }
        return ret;
    }

    private void InitDefActions()
    {
        idleActs = FindAnim("idle_").ToArray();

        // The fallbacks chain: fwalk falls back to walkAct after walk may already have become run,
        // and fidle takes the first idle clip only when one exists.
        if (anim[walkAct] == null)
        {
            walkAct = runAct;
        }
        if (anim[fidleAct] == null && idleActs.Length > 0)
        {
            fidleAct = idleActs[0];
        }
        if (anim[fwalkAct] == null)
        {
            fwalkAct = walkAct;
        }
        if (anim[frunAct] == null)
        {
            frunAct = runAct;
        }
    }

    private void InitNodes()
    {
        if (cfg.nodes == null)
        {
            return;
        }
        for (int i = 0, imax = cfg.nodes.Count; i < imax; ++i)
        {
            ModelNodeModel node = cfg.nodes[i];
            // Bones are matched by exact name, and no match leaves both node transforms on the
            // root.
            Transform orgNode = mAllChildsForTemp.Find(x => x != null && string.Equals(x.name, node.name));
            if (orgNode == null)
            {
                node.originNode = transform;
                node.unscaledNode = transform;
            }
            else
            {
                node.originNode = orgNode;

                // The helper child cancels the bone's world scale: a lossy scale of (2,2,2) gives
                // it local scale (0.5,0.5,0.5), so attachments keep roughly unit size, and its
                // rotation comes from node.rot in Euler degrees.
                GameObject unscaledNode = GoHelper.CreateGameObject(orgNode, node.name + "_unscaled_node");
                if (orgNode.lossyScale != Vector3.zero)
                {
                    unscaledNode.transform.localScale = new Vector3(1f / orgNode.lossyScale.x, 1f / orgNode.lossyScale.y, 1f / orgNode.lossyScale.z);
                }
                else
                {
                }
                unscaledNode.transform.localRotation = Quaternion.Euler(node.rot);
                node.unscaledNode = unscaledNode.transform;
            }
        }
    }

    private void InitSeats()
    {
        if (cfg.seats == null)
        {
            return;
        }
        for (int i = 0, imax = cfg.seats.Count; i < imax; ++i)
        {
            ModelSeatModel seat = cfg.seats[i];
            // Stores the config node entry with the same name, or null if there is none.
            seat.node = GetParentBone(seat.nodeName);
        }
    }

    bool HasEvtEnd(AnimationState animS)
    {
        AnimationEvent[] evts = animS.clip.events;
        if (evts == null)
            return false;

        for (int i = 0, imax = evts.Length; i < imax; ++i)
        {
            if (string.Equals(evts[i].functionName, gEvtEnd))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Makes the first idle clip the Animation component's default clip; SetBornClip can replace it
    /// later.
    /// </summary>
    void InitBornAnim()
    {
        if (anim == null)
            return;

        AnimationState state = null;
        if (idleActs.Length > 0)
        {
            state = anim[idleActs[0]];
        }
        if (state != null)
        {
            anim.clip = state.clip;
        }

    }

    private void InitAnimClips()
    {
    }

    private void InitEvts()
    {
        if (anim == null)
        {
            return;
        }
        if (cfg.animEvts != null)
        {
            foreach (KeyValuePair<string, List<ModelAnimEvtModel>> anim2Evt in cfg.animEvts)
            {
                AnimationState animS = anim[anim2Evt.Key];
                if (animS != null)
                {
                    if (anim2Evt.Value.Count > 0)
                    {
                        InitEvt(animS, anim2Evt.Value);
                    }
                }
            }
        }

        // Every state, configured or not, gets the end event check afterwards, because InitEvt
        // replaces the clip's whole event list.
        foreach (AnimationState animS in anim)
        {
            CheckAnimEndEvt(animS);
        }
    }

    /// <summary>
    /// Rebuilds events for one animation name, and does nothing unless anim, the config table, the
    /// state and a table entry all exist.
    /// </summary>
    public void InitEvt(string animName)
    {
        if (anim == null)
        {
            return;
        }
        if (cfg.animEvts == null)
        {
            return;
        }

        AnimationState animS = anim[animName];
        if (animS == null)
        {
            return;
        }
        List<ModelAnimEvtModel> animEvts = null;
        if (!cfg.animEvts.TryGetValue(animName, out animEvts))
        {
            return;
        }

        InitEvt(animS, animEvts);
        CheckAnimEndEvt(animS);
    }

    void InitEvt(AnimationState animS, List<ModelAnimEvtModel> evts)
    {
        // Config times are fractions of the clip: time 0.5 on a 1.2 s clip places the event at 0.6
        // s, and values outside 0..1 are clamped.
        float animLength = animS.length;
        List<AnimationEvent> animEvts = new List<AnimationEvent>(evts.Count);

        bool first = true;

        for (int i = 0, imax = evts.Count; i < imax; ++i)
        {
            ModelAnimEvtModel evt = evts[i];
            // Entries without a function name are skipped and add no event.
            if(string.IsNullOrEmpty(evt.func))
            {
                continue;
            }
            AnimationEvent animEvt = new AnimationEvent();
            animEvts.Add(animEvt);
            animEvt.messageOptions = SendMessageOptions.RequireReceiver;
            animEvt.time = Mathf.Clamp(evt.time, 0f, 1) * animLength;
            // With a command, the created AnimEvtParam is kept on the config entry and sent as the
            // object parameter, and the int, float and string parameters stay unset.
            if (evt.cmdParam != null)
            {
                evt.param = AnimEvtParam.CreateInstance<AnimEvtParam>();
                evt.param.cmd = evt.cmdParam;
                animEvt.functionName = evt.func;
                animEvt.objectReferenceParameter = evt.param;
            }
            else
            {
                animEvt.functionName = evt.func;
                animEvt.intParameter = evt.iParam;
                animEvt.floatParameter = evt.fParam;
                animEvt.stringParameter = evt.sParam;
            }

            // begin tmp 2014.9.26
            if (animEvt.functionName.Equals("EvtDoNext"))
            {
                // Of the EvtDoNext events in list order, the first gets int parameter -1 and the
                // rest get 0, overriding iParam.
                if (first)
                {
                    animEvt.intParameter = -1;
                    first = false;
                }
                else
                {
                    animEvt.intParameter = 0;
                }
            }
            // end
        }
        // Assigning replaces every event the clip had, including any earlier EvtEnd.
        animS.clip.events = animEvts.ToArray();
    }

    private void CheckAnimEndEvt(AnimationState animS)
    {
        // A clip counts as ending when the clip's wrap mode is Default or the state's is Once.
        // Such a clip without EvtEnd gets one at 80% of its length, for example 1.6 s on a 2 s
        // clip, with float parameter 0.2.
        bool hasEnd = animS.clip.wrapMode == WrapMode.Default || animS.wrapMode == WrapMode.Once;
        if (hasEnd && !HasEvtEnd(animS))
        {
            AnimationEvent evt = new AnimationEvent();
            evt.messageOptions = SendMessageOptions.RequireReceiver;
            evt.time = 0.8f * animS.length;
            evt.functionName = gEvtEnd;
            evt.floatParameter = 0.2f;

            animS.clip.AddEvent(evt);
        }
    }

    private void InitIdleRate()
    {
        if (cfg.animIdles == null)
        {
            return;
        }

        //排序
        cfg.animIdles.Sort((l, r) =>
        {
            // Sorts entries by rate, highest first, so index 0 is the heaviest idle that
            // DefaultIdle and the RandomIdle fallback return.
            return r.rate.CompareTo(l.rate);
        });

        //准备按比重调整比率
        float total = 0;
        // Walks backwards so RemoveAt keeps the remaining indices valid; entries naming a missing
        // clip are dropped and the rest are summed.
        for (int i = cfg.animIdles.Count - 1; i >= 0; --i)
        {
            ModelAnimIdleRateModel rate = cfg.animIdles[i];
            //清除不存在的
            if (anim[rate.name] == null)
            {
                cfg.animIdles.RemoveAt(i);
            }
            else
            {
                total += cfg.animIdles[i].rate;
            }
        }

        // Adjust turns each rate into a percent and chains cumulative bounds: rates 50, 30 and 20
        // become bounds 50, 80 and 100, and rates 3 and 1 become 75 and 100.
        float lastRateAtIdx = 0;
        for (int i = 0, imax = cfg.animIdles.Count; i < imax; ++i)
        {
            ModelAnimIdleRateModel rate = cfg.animIdles[i];
            rate.Adjust(total, lastRateAtIdx);
            lastRateAtIdx = rate.rateAtIdx;
        }
    }
    private void InitHitPoints()
    {
        defHitPoint = mAllChildsForTemp.Find(x => x != null && x.name.Equals(gHurtPointName));
        hitPoints = mAllChildsForTemp.FindAll(x => x != null && x.name.Contains(gHurtPointName));
        // With exactly one match the list is dropped, so GetHitPoint returns defHitPoint; with no
        // match the empty list gives the same result.
        if (hitPoints.Count == 1)
        {
            hitPoints = null;
        }

    }
    //克隆对象初始化
    protected override void DoInstanced()
    {
        // The clone's config now holds the same animEvts dictionary as the original prefab's
        // config.
        BodyPrefab prefab = inst.originPrefab.GetComponent<BodyPrefab>();

        cfg.animEvts = prefab.cfg.animEvts;
    }

    protected override void DoReuse()
    {
        base.DoReuse();
    }

    protected override void DoRecycled()
    {
        // Poses the body with its default clip through Play and Sample, then stops all playback
        // before the base recycling runs.
        if (anim != null)
        {
            if (anim.clip != null)
            {
                anim.Play(anim.clip.name, PlayMode.StopAll);
                anim.Sample();
            }
            anim.Stop();
        }
        base.DoRecycled();
    }

    public void SetBornClip(string clipName)
    {
        if (anim != null)
        {
            AnimationState state = anim[clipName];
            if (state != null)
            {
                anim.clip = state.clip;
            }
        }
    }

    public string DefaultIdleAction()
    {
        if (idleActs.Length > 0)
        {
            return idleActs[0];
        }
        return string.Empty;
    }
    
    /// <summary>
    /// Makes a uniform pick among idleActs and ignores the weights in cfg.animIdles.
    /// </summary>
    public string RandomIdleAction()
    {
        if (idleActs.Length <= 0)
        {
            return string.Empty;
        }
        int idx = UnityEngine.Random.Range(0, idleActs.Length);
        return idleActs[idx];
    }

    public ModelAnimIdleRateModel DefaultIdle()
    {
        if (cfg.animIdles != null && cfg.animIdles.Count > 0)
        {
            return cfg.animIdles[0];
        }
        return null;
    }

    public ModelAnimIdleRateModel RandomIdle()
    {
        if (cfg.animIdles != null && cfg.animIdles.Count > 0)
        {
            // Draws a float from 0 to 100 and returns the first entry whose cumulative bound
            // reaches it; for example, 65 with bounds 50, 80 and 100 picks the second entry, and
            // index 0 is the fallback.
            float idx = UnityEngine.Random.Range(0f, 100f);
            for (int i = 0, imax = cfg.animIdles.Count; i < imax; ++i)
            {
                ModelAnimIdleRateModel rate = cfg.animIdles[i];
                if (rate.RandomAtThis(idx))
                {
                    return rate;
                }
            }
            return cfg.animIdles[0];
        }
        return null;
    }

    public string RandomSound(int id)
    {
        if(cfg.soundRates != null && id >= 0 && id < cfg.soundRates.Count)
        {
            // An int roll from 0 to 99 passes when it is at most rate, so rate 30 passes on 31 of
            // 100 values; a failed roll or an out-of-range id gives null.
            int idx = UnityEngine.Random.Range(0, 100);
            ModelSoundRateModel itm = cfg.soundRates[id];
            if(idx <= itm.rate)
            {
                return itm.name;
            }
        }
        return null;
    }
    /// <summary>
    /// get scaled bone by bone name.
    /// </summary>
    /// <param name="boneName"> name of node</param>
    /// <returns></returns>
    public Transform GetOriginBone(string boneName)
    {
        if (string.IsNullOrEmpty(boneName))
        {
            return null;
        }
        // Builds the child cache lazily if init has not run yet.
        if (mAllChildsForTemp == null)
        {
            mAllChildsForTemp = GoHelper.GetAllChilds(transform, true);
        }

        return mAllChildsForTemp.Find(x => x != null && x.name.Equals(boneName));
    }

    /// <summary>
    /// get scaled source bone by node name.
    /// </summary>
    /// <param name="boneName"> name of node</param>
    public ModelNodeModel GetParentBone(string boneName)
    {
        // Matches config nodes by exact name and returns null if none matches.
        return cfg.nodes.Find(x => x.name.Equals(boneName));
    }

    public ModelSeatModel GetSeatNode(int seatIdx)
    {
        return cfg.seats.Find(x => x.seatIdx == seatIdx);
    }

    /// <summary>
    /// Returns the hit point nearest sender, or defHitPoint when hitPoints is null or empty.
    /// </summary>
    public Transform GetHitPoint(Vector3 sender)
    {
        Transform ret = defHitPoint;
        if (hitPoints != null)
        {
            float minDis = float.MaxValue;
            for (int i = 0, imax = hitPoints.Count; i < imax; ++i)
            {
                float dis = Vector3.Distance(sender, hitPoints[i].position);
                if (dis < minDis)
                {
                    minDis = dis;
                    ret = hitPoints[i];
                }
            }
        }
        return ret;
    }
}
