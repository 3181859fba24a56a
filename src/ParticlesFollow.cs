/*
 * Moves an effect each frame toward a bone on the target or the sender, at constant speed or
 * smoothly damped. Within stoppingDis it does nothing, hides itself, or hits, which sends bomb to
 * the target body and reports the hit to pvm. DoExecute looks up the bone once.
 */
using UnityEngine;

/// <summary>
/// *追随、动
/// * 粒子做动画位移追着目标移动
/// * 施工图纸：巫灵宝典踢人
/// </summary>
public class ParticlesFollow : ParticlesMoveCmd
{
    public enum TargetType
    {
        target,
        sender,
    }

    public enum MoveFunc{
        constant = 0,
        damp = 1,
    }

	public enum ReachedType
	{
		nil = 0,
		hideSelf = 1,
		hit = 2,
	}

	[Tooltip("target:  跟踪选中的目标\r\nsender:  跟踪自己")]
    public TargetType targetType = TargetType.target;
    public string targetBone;
	[Tooltip("constant: 匀速移动\r\ndamp:   减速移动")]
    public MoveFunc moveFunc;

	private Transform target;
	private Vector3 targetpos;
	private Vector3 currentvelocity;
	public string bomb;
	public int hitType;
	public float hitDelay;
	public float stoppingDis = 0.5f;
	[Tooltip("匀速移动速度")]
	public float speed = 20;
	[Tooltip("减速移动时间")]
	public float time = .5f;
	[Tooltip("nil:  到达目标后无操作\r\nhideSelf:  到达目标后，隐藏自己\r\nhit:  到达目标后，对目标产生伤害")]
	public ReachedType reachedType = ReachedType.hit;

    public string msg = "EvtParticleWorld";

    void Update()
    {
		// Until DoExecute finds a bone, or once that bone is destroyed, the effect stays still.
		if (target == null)
			return;

		targetpos = target.position;

		switch(moveFunc){
			case MoveFunc.constant:
			transform.LookAt(targetpos);
			transform.position = Vector3.MoveTowards(transform.position, targetpos,Time.deltaTime*speed);
			break;
			case MoveFunc.damp:
			transform.LookAt(targetpos);
			// SmoothDamp keeps its velocity in currentvelocity across frames; time is roughly how
			// long it takes to arrive.
			transform.position = Vector3.SmoothDamp(transform.position, targetpos,ref currentvelocity,time);
			break;
		}


		// Squared lengths avoid a square root: a stoppingDis of 0.5 compares against 0.25.
		bool reached = (transform.position - targetpos).sqrMagnitude <= stoppingDis*stoppingDis;
		if(reached){
			switch(reachedType){
				case ReachedType.nil:
				break;
				case ReachedType.hideSelf:
				// Disabling stops Update, so the reached action runs only once.
				enabled = false;
				// On the effect root, the pooled instance is recycled when pvm has one; otherwise
				// only this object is hidden.
				if(gameObject == pc.gameObject){//自己的作为克隆体
					if(pvm != null && pvm.inst != null)
						pvm.inst.Recycle();
					else
						gameObject.SetActive(false);
				}else{
					gameObject.SetActive(false);
				}
				break;
				case ReachedType.hit:
				enabled = false;
				currentvelocity = Vector3.zero;
				DoHit();
				break;
			}
		}
    }

	private void DoHit(){
		if(pvm != null){
            if (!string.IsNullOrEmpty(msg) && !string.IsNullOrEmpty(bomb))
            {
                var o = pvm.GetTargetBody();
                if (o != null)
                {
                    o.SendMessage(msg, bomb);
                }
            }
            
			pvm.Hited (hitType,hitDelay);
            pvm.Reached();
		}
	}

    protected override void DoExecute()
    {
        switch (targetType)
        {
            case TargetType.target:
                target = pc.GetTargetTargetBone(targetBone);
                break;
            case TargetType.sender:
                target = pc.GetSenderTargetBone(targetBone);
                break;
        }
    }
}
