using UnityEngine;
using CinemaDirector;
using CinemaDirector.Helpers;
using DG.Tweening;

/// <summary>
/// * 摄像机跟随
/// * 做摄像机的主要目的是让摄像机角度和位置按特定轨道线路改变
/// * DoTween的插件，可以接key给对象进行链接改变
/// * 问题：观察对象CameraPos和真实摄像机要分开，有结算错误
/// </summary>
[CutsceneItem("Transform", "Camera Follow(Use)", CutsceneItemGenre.ActorItem, CutsceneItemGenre.TransformItem)]
public class CameraFollow : CinemaActorAction, IRevertable
{

    [SerializeField]
    private GameObject FollowTarget;
    private Vector3 initialLocalPos = Vector3.zero;
    private Quaternion initialLocalRot;
    [SerializeField]
    private RevertMode editorRevertMode;
    [SerializeField]
    private RevertMode runtimeRevertMode;


    void Awake()
    {
        // Needs an object named CameraPos to exist at Awake.
        FollowTarget = GameObject.Find("CameraPos");
        initialLocalRot = transform.localRotation;
    }

    #region IRevertable Implementation

    /// <summary>
    /// Caches the current state of the object and returns an array of revert information.
    /// </summary>
    /// <returns></returns>
    public RevertInfo[] CacheState()
    {
        // Returns no revert info.
        return null;
    }

    #endregion

    public override void Trigger(GameObject actor)
    {
        //播放DoTween设定的对象轨道路线动画
        var doStates = actor.GetComponent<DOTweenPath>();
        doStates.DOPlay();
    }

    public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
    {
        // Moves 10% of the gap each update, so the speed depends on the update rate.
        FollowTarget.transform.position = Vector3.Lerp(FollowTarget.transform.position, actor.transform.position, 0.1f);
        FollowTarget.transform.rotation = Quaternion.Lerp(FollowTarget.transform.rotation, actor.transform.rotation, 0.1f);
    }

    public override void End(GameObject actor)
    {
        // A single 10% step back toward the zero local position and the rotation from Awake; it
        // does not fully restore.
        FollowTarget.transform.localPosition = Vector3.Lerp(FollowTarget.transform.localPosition, initialLocalPos, 0.1f);
        FollowTarget.transform.localRotation = Quaternion.Lerp(FollowTarget.transform.localRotation, initialLocalRot, 0.1f);
    }

    #region IRevertable Implementation
    /// <summary>
    /// Gets or sets the editor revert mode.
    /// </summary>
    /// <value>
    /// The editor revert mode.
    /// </value>
    public RevertMode EditorRevertMode
    {
        get { return editorRevertMode; }
        set { editorRevertMode = value; }
    }

    /// <summary>
    /// Gets or sets the runtime revert mode.
    /// </summary>
    /// <value>
    /// The runtime revert mode.
    /// </value>
    public RevertMode RuntimeRevertMode
    {
        get { return runtimeRevertMode; }
        set { runtimeRevertMode = value; }
    }
    #endregion
}
