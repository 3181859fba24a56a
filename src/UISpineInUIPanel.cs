/*
 * Keeps Spine renderers under an NGUI panel in the panel's draw order. Each frame every renderer
 * takes the panel's sorting order, and each of its shared materials takes a render queue just
 * after the target widget's draw call. Init runs on Start when autoInit is set, or through
 * InitByClient; it gathers the child renderers and disables the component if there are none.
 */
using UnityEngine;

public class UISpineInUIPanel : MonoBehaviour
{
    public Queue queue;
    public UIWidget target;
    public int backOffset;
    int mOffset;
    Renderer[] mRends;
    UIPanel mParentPanel;
    /// <summary>
    /// 设置clip的时候，是更新Shader的props还是更新material的props（主要这个材质所有者是大家）
    /// </summary>
    public bool updateByShareMat = true;
    public bool autoInit = true;

    private void Start()
    {
        if (autoInit)
        {
            Init();
        }
    }

    void Init()
    {
        Final();

        if (mParentPanel == null)
        {
            mParentPanel = GetComponentInParent<UIPanel>();
        }

        mRends = transform.GetComponentsInChildren<Renderer>(true);
        if (mRends == null || mRends.Length == 0)
        {
            enabled = false;
            return;
        }
        else
        {
            enabled = true;
        }

        // Background adds 1 and other queues add backOffset, so a draw call queue of 3000 with
        // backOffset 2 gives 3002.
        mOffset = queue == Queue.background ? 1 : backOffset;
    }

    void Final()
    {

    }

    private void LateUpdate()
    {
        if (mParentPanel != null && mRends != null)
        {
            for (int i = 0, imax = mRends.Length; i < imax; i++)
            {
                var rend = mRends[i];
                if (rend == null) continue;
                rend.sortingOrder = mParentPanel.sortingOrder;
            }
        }

        if (mRends != null && target != null && target.drawCall != null)
        {
            for (int i = 0, imax = mRends.Length; i < imax; i++)
            {
                var mtrls = mRends[i];
                if (mtrls == null) continue;
                for (int j = 0, jmax = mtrls.sharedMaterials.Length; j < jmax; j++)
                {
                    var mtrl = mtrls.sharedMaterials[j];
                    if (mtrl == null) continue;

                    // Shared materials are changed here, so every renderer that uses the same
                    // material gets this queue.
                    mtrl.renderQueue = target.drawCall.renderQueue + mOffset;
                }
            }
        }
    }

    [ContextMenu("Init")]
    public void InitByClient()
    {
        Init();
    }

    public void FinalByClient()
    {
        Final();
    }
}
