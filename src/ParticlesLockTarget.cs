/*
 * Stretches a line effect between a sender bone and a target bone. DoExecute looks up both bones.
 * Update moves the parent to the sender, aims it at the target and sets the line length to their
 * distance. If the target body is recycled, the line keeps aiming at a temporary object left at
 * the target's last pose.
 */
using UnityEngine;

/// <summary>
/// * 在两个模型之间连条光线
/// </summary>
public class ParticlesLockTarget : ParticlesCmd
{
	public LineRenderCurve line;
	public string senderBone;
	public string targetBone;

	private LineRenderer linerenderer;
	private Transform sender;
	private Transform target;
	private float distance;
	private ResInstance mTargetInst;
	private Transform mTempTarget;

	void Start ()
	{
		if (line == null && linerenderer == null) {
			enabled = false;
			return;
		}
		linerenderer = line.line;
	}

	void OnDestroy ()
	{
		UnhookTargetInst ();
		if (mTempTarget != null) {
			Destroy (mTempTarget.gameObject);
		}
	}

	void Update ()
	{
		// While either end is missing the line is hidden; it shows again once both ends exist.
		if (sender == null || target == null) {
			linerenderer.enabled = false;
			line.enabled = false;
			return;
		}

		if (!linerenderer.enabled) {
			linerenderer.enabled = true;
		}
		if (!line.enabled) {
			line.enabled = true;
		}

		distance = Vector3.Distance (sender.position, target.position);
		line.length = distance;

		// The parent is moved and turned, so this object needs a parent.
		transform.parent.position = sender.position;
		transform.parent.LookAt (target);

	}

	private void OnTargetRecyleEvt ()
	{
		if (mTargetInst == null)
			return;
		// The handler unhooks itself, so it runs once for each hooked instance.
		mTargetInst.onRecyleEvts -= OnTargetRecyleEvt;

		if (target == null)
			return;
		if (mTempTarget == null) {
			var go = GoHelper.CreateGameObject (null, "ParticlesLockTarget_Temp");
			mTempTarget = go.transform;
		}
		mTempTarget.position = target.position;
		mTempTarget.rotation = target.rotation;
		// The temporary object is created once and reused on later recycles; OnDestroy destroys
		// it.
		target = mTempTarget;
	}

	private void UnhookTargetInst ()
	{
		if (mTargetInst != null) {
			mTargetInst.onRecyleEvts -= OnTargetRecyleEvt;
			mTargetInst = null;
		}
	}

	protected override void DoExecute ()
	{
		base.DoExecute ();
		UnhookTargetInst ();

		if (pc == null)
			return;

		sender = pc.GetSenderTargetBone (senderBone);
		target = pc.GetTargetTargetBone (targetBone);

		if (pvm != null) {
			var body = pvm.GetTargetBody ();
			if (body != null) {
				mTargetInst = body.GetComponent<ResInstance> ();
				if (mTargetInst != null) {
					mTargetInst.onRecyleEvts += OnTargetRecyleEvt;
				}
			}
		}
	}

	protected override void DoReset ()
	{
		base.DoReset ();
		UnhookTargetInst ();
		if (linerenderer == null) {
			linerenderer = line.line;
		}
		linerenderer.enabled = false;
		line.enabled = false;
	}
}
