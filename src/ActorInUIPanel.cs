/*
 * Each frame pushes the render queue of a target widget's draw call and the parent UIPanel's
 * sorting order onto an actor's body view. Awake runs Init with no actor, so the component stays
 * disabled until Init gets an actor under a UIPanel.
 */
using UnityEngine;

public class ActorInUIPanel : MonoBehaviour
{
    public Queue queue;
    public UIWidget target;
    int offset;

    ActorModel mActor;
    UIPanel mParentPanel;

    public ActorInUIPanel()
    {

    }

    /// <summary>
    /// Unity编辑器下调用查看内容
    /// </summary>
    [UnityEngine.ContextMenu("InitData")]
    void InitData()
    {
        Init(mActor);
    }

    private void Awake()
    {
        Init(mActor);
    }

    public void Init(ActorModel actor)
    {
        mActor = actor;
        mParentPanel = GetComponentInParent<UIPanel>();
        enabled = mActor != null && mParentPanel != null;
        // Background adds 1 to the widget's queue, so 3000 becomes 3001.
        offset = queue == Queue.background ? 1 : 0;
    }

    private void LateUpdate()
    {
        if (target == null || target.drawCall == null) return;
        int renderQueue = target.drawCall.renderQueue + offset;

        if (mActor != null && mActor.bodyView)
        {
            mActor.bodyView.UpdateToUI(renderQueue, mParentPanel.sortingOrder);
        }
    }
}
