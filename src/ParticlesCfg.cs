/*
 * Particle prefab config that, at prefab init, hands its settings to the ParticlesPrefab and
 * quality components, and at runtime plays a timeline of ParticlesCmd actions. Awake initialises
 * the commands, and each enable resets the clock and every non-null command. Each frame the clock
 * advances and sleeping commands whose trigger time has passed execute. Executing ones with a
 * lifetime of at least 0.01 die once trigger plus lifetime is reached. Bone lookups prefer
 * transforms given to SetTarget and otherwise ask the ParticlesViewModel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public sealed class ParticlesCfg : ResPrefabCfg
{
    /// <summary>
    /// Set by _DoInitPrefab and handed to every command; serialized but hidden in the inspector.
    /// </summary>
    [SerializeField][HideInInspector]
    public ParticlesViewModel pvm;
    [SerializeField][HideInInspector]
    private NodeQualityViewModel mnqm;
    public float fadeTime = 0f;
    public ParticlesPrefab.RecyleType recyleType;
    public string bone;
    public ParticlesPrefab.BindType bindType;
    public ParticleSystemScalingMode scalingMode = ParticleSystemScalingMode.Hierarchy;
    public bool updateLayer = true;

    /// <summary>
    /// 包含的动作列表。
    /// </summary>
    public List<ParticlesCmd> cmds;

    /// <summary>
    /// Commands executed all at once by Follow and OnFollow, outside the timed loop in UpdateCmds.
    /// </summary>
    public List<ParticlesFollow> followCmds;

    public List<QualityNode> levels;

    /// <summary>
    /// Seconds since the last Reset, advanced only while cmds is non-empty.
    /// </summary>
    private float mTime = 0f;
    private Transform mSender;
    private Transform mTarget;

    private ParticleSystemRenderer[] mpsrs;

    private void Awake()
    {
        this.InitCmds();
        this.InitParticles();
    }

    private void OnDestroy()
    {
        this.FinalParticles();
    }

    private void InitCmds()
    {
        if (this.cmds == null)
        {
            return;
        }
        for (int i = 0, size = cmds.Count; i < size; ++i)
        {
            ParticlesCmd cmd = cmds[i];
            if (cmd != null)
            {
                cmd.Init();
            }
        }
    }
    
    private void InitParticles()
    {
    }

    private void FinalParticles()
    {
    }

    private void Update()
    {
        this.UpdateCmds();
    }

    private void UpdateCmds()
    {
        if (this.cmds == null ||this.cmds.Count <= 0)
        {
            return;
        }
        this.mTime += Time.deltaTime;
        for (int i = 0, size = cmds.Count; i < size; ++i)
        {
            ParticlesCmd cmd = cmds[i];
            if (cmd == null)
            {
                continue;
            }
            switch (cmd.cmdState)
            {
                case ParticlesCmd.CmdState.sleep:
                    {
                        if (mTime >= cmd.triggerTime)
                        {
                            cmd.Execute();
                        }
                    }
                    break;
                case ParticlesCmd.CmdState.executing:
                    {
                        // Example: trigger 0.5 and lifetime 1 give Execute once the clock passes
                        // 0.5 and Dead once it passes 1.5; a lifetime below 0.01 is never ended
                        // here.
                        if (cmd.lifeTime >= 0.01f
                            && mTime >= cmd.triggerTime + cmd.lifeTime)
                        {
                            cmd.Dead();
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }

    void OnEnable()
    {
        this.Reset();
    }

    void OnFollow()
    {
        this.Follow();
    }

    protected override void _DoInitPrefab()
    {
        // Reuses an existing NodeQualityViewModel or adds one, so running init again doesn't add a
        // second component.
        this.mnqm = this.GetComponent<NodeQualityViewModel>();
        if (this.mnqm == null)
        {
            this.mnqm = this.gameObject.AddComponent<NodeQualityViewModel>();
        }
        // Null entries are removed from levels and from each level's nodes before the same list
        // object is given to the quality component.
        levels.RemoveAll(x => { return x == null; });
        for(int i =0, size = levels.Count; i<size; ++i)
        { 
            QualityNode qn = levels[i];
            if(qn !=null)
            {
                qn.nodes.RemoveAll(x => { return x == null; });
            }
        }
        this.mnqm.levels = this.levels;
        ParticlesPrefab p = this.GetComponent<ParticlesPrefab>();
        if (p != null)
        {
            p.fadeTime = this.fadeTime;
            p.recyleType = this.recyleType;
            p.bone = this.bone;
            p.bindType = this.bindType;
            p.updateLayer = this.updateLayer;
        }
        // Each command gets the view model found here, possibly null, and a reference back to this
        // config.
        ParticlesViewModel pvm = this.GetComponent<ParticlesViewModel>();
        this.pvm = pvm;
        if (this.cmds != null)
        {
            for (int i = 0, size = cmds.Count; i < size; ++i)
            {
                ParticlesCmd cmd = cmds[i];
                if (cmd != null)
                {
                    cmd.pvm = pvm;
                    cmd.pc = this;
                }
            }
        }
    }

    public void SetTarget(Transform sender, Transform target)
    {
        this.mSender = sender;
        this.mTarget = target;
    }

    public void Follow()
    {
        if (this.followCmds == null)
        {
            return;
        }
        for (int i = 0, size = followCmds.Count; i < size; ++i)
        {
            ParticlesCmd cmd = followCmds[i];
            if (cmd != null)
            {
                cmd.Execute();
            }
        }
    }

    public void Reset()
    {
        // Commands are disabled and reset but not re-initialised, since Init runs only from Awake.
        this.mTime = 0f;
        this.mSender = null;
        this.mTarget = null;
        if (this.cmds != null && cmds.Count > 0)
        {
            for (int i = 0, size = cmds.Count; i < size; ++i)
            {
                ParticlesCmd cmd = cmds[i];
                if (cmd != null) 
                {
                    cmd.enabled = false;
                    cmd.Reset();
                }
            }
        }
    }

    public Transform GetSenderTargetBone(string bone)
    {
        // An explicit sender from SetTarget wins whatever bone is asked for; without it the view
        // model resolves the bone, and with neither the result is null.
        if(this.mSender !=null)
        {
            return this.mSender;
        }
        if(this.pvm !=null)
        {
            return this.pvm.GetSenderTargetBone(bone);
        }
        return this.mSender;
    }

    public Transform GetTargetTargetBone(string bone)
    {
        // Same order of preference for the target side.
        if (this.mTarget != null)
        {
            return this.mTarget;
        }
        if (this.pvm != null)
        {
            return this.pvm.GetTargetTargetBone(bone);
        }
        return this.mTarget;
    }

    public GameObject GetTargetBody()
    {
        // Null when no view model was found at prefab init.
        if (this.pvm != null)
        {
            return this.pvm.GetTargetBody();
        }
        return null;
    }
}
