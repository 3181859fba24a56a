/*
 * Scrolling list of all tower layers, highest first, kept positioned so the player's layer is in
 * view. DoUpdateView rebuilds the list only when the clamped layer changes, then jumps the scroll.
 * PlayQuickChallengeEffectCo animates a climb from the bottom to the current layer in up to
 * playCount steps. During that animation Update smooth-damps mPos toward mTarget and passes only
 * each frame's change to the scroll view. Input is blocked by inputProtect and the parent window's
 * updates are paused until the component disables itself at the end.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class TowerLayersView : UIViewModelBase
{
    #region Fields
    public UIScrollView scrollView;

    public AdapterBase adapter;
    public UIEffectModel effect;

    public GameObject inputProtect;

    public float layerHeight = 170;

    public int firstOffset = -340;

    public float firstTime = 0.8f;

    public float moveTime = 0.2f;

    public float waitMoveTime = 0.4f;

    public float effectTime = 0.8f;

    public int playCount = 5;

    /// <summary>
    /// -1 matches no clamped layer, so the first DoUpdateView always fills the adapter.
    /// </summary>
    private int mViewLayer = -1;
    #endregion

    #region Functions
    protected override void Awake()
    {
        base.Awake();

        // Vector3.down times -340 gives (0, 340, 0), the fixed offset added to the first move.
        mFirst = Vector3.down * firstOffset;

        if (effect != null)
        {
            effect.SetState(false);
        }
    }

    protected override void OnEnable()
    {
        MoveToCurrentLayer();
        base.OnEnable();

        this.SetGameObjectState(inputProtect, false);
    }

    private int GetValidLayer(int layer)
    {
        // Clamps to 0 through maxLayer - 1: with 30 layers, 35 becomes 29 and -1 becomes 0.
        return Mathf.Clamp(layer, 0, TowerService.maxLayer - 1);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        TowerCurrentModel model = datum as TowerCurrentModel;
        if (model == null)
        {
            return;
        }

        // In quick-challenge mode the list is treated as layer 0, the starting point for the climb
        // animation.
        int validLayer = model.quickChallengeAble ? (0) : GetValidLayer(model.layer);
        if (adapter != null && (mViewLayer != validLayer))
        {
            var towers = TowerService.GetTowers();
            // Sorts in descending layer order, so the lowest layer comes last in the list.
            towers.Sort((TowerModel lh,TowerModel rh)=>{
                return rh.layer.CompareTo(lh.layer);
            });
            adapter.SetLiteData_New(towers, true);
            mViewLayer = validLayer;
            MoveToCurrentLayer();
        }
    }

    [ContextMenu("UpdateImm")]
    private void UpdateImm()
    {
        MoveToCurrentLayer();
    }

    private void MoveToCurrentLayer()
    {
        TowerCurrentModel model = datum as TowerCurrentModel;
        if (model == null)
        {
            return;
        }

        // Always starts from the bottom; in quick-challenge mode it stays there for the animation.
        adapter.MoveToPos(ScrollViewPos.down, false);
        if (model.quickChallengeAble)
        {
            return;
        }
        // Example: mViewLayer 3 with layerHeight 170 gives (0, -510, 0). That is longer than
        // mFirst's 340, so the relative move is (0, -170, 0). Layers 0 to 2 give 340 or less and
        // stay at the bottom.
        Vector3 pos = Vector3.down * layerHeight * mViewLayer;
        if (pos.magnitude > mFirst.magnitude)
        {
            pos += mFirst;
            adapter.MoveRelative(pos, true);
        }
    }

    #region 计算方法
    Vector3 mLast;
    Vector3 mPos;
    Vector3 mTarget;
    Vector3 mVelocity;
    private int mNextlayer = 0;

    Vector3 mFirst;
    private Coroutine mGotoCurrLayer = null;
    void Update()
    {
        // mLast and mPos start at zero after ClearVector, so the per-frame changes add up to
        // mTarget over roughly moveTime.
        mPos = Vector3.SmoothDamp(mPos, mTarget, ref mVelocity, moveTime);
        scrollView.MoveRelative(mPos - mLast);
        mLast = mPos;
    }

    private void ClearVector()
    {
        this.mLast = Vector3.zero;
        this.mPos = Vector3.zero;
        this.mVelocity = Vector3.zero;
    }

    private IEnumerator PlayQuickChallengeEffectCo()
    {
        yield return null;

        TowerCurrentModel model = datum as TowerCurrentModel;
        if (model == null)
        {
            parentWindow.SetUpdateEnable(true, true);

            yield break;
        }

        parentWindow.SetUpdateEnable(false, true);
        SetUpdateEnable(true, true);
        SetUpdateEnable(false);
        this.SetGameObjectState(inputProtect, true);

        adapter.MoveToPos(ScrollViewPos.down, false);

        yield return null;

        enabled = true;
        this.SetGameObjectState(inputProtect, true);
        yield return new WaitForSeconds(firstTime);

        int validLlayer = Mathf.Clamp(model.layer, 0, TowerService.maxLayer - 1);
        // Splits the climb into at most playCount steps, with the first remainder steps one layer
        // longer. 12 layers over 5 steps gives 3, 3, 2, 2, 2; 3 layers gives 1, 1, 1; 0 layers
        // gives no steps.
        int perLayer = validLlayer / playCount;
        int remainder = validLlayer % playCount;
        int reallyPlayCount = validLlayer > playCount ? playCount : validLlayer;

        for (int i = 0; i < reallyPlayCount; i++)
        {
            int moveLayer = perLayer + (i < remainder ? 1 : 0);
            ClearVector();
            mTarget = Vector3.down * layerHeight * moveLayer;
            // Only the first step carries the mFirst offset, matching MoveToCurrentLayer.
            if(i == 0){
                mTarget += mFirst;
            }

            // With the default values mFirst.y is 340 and every step's target lies below it, so
            // each step waits, plays the sounds and shows the effect.
            if (mTarget.y < mFirst.y)
            {
                if (saoDanging != null)
                {
                    NGUITools.PlaySound(saoDanging);
                }
                yield return new WaitForSeconds(moveTime + waitMoveTime);
                if (effect != null)
                {
                    effect.SetState(false);
                    // Turning the effect off first restarts it on each step.
                    effect.SetState(true);
                    if (saoDanged != null)
                    {
                        NGUITools.PlaySound(saoDanged);
                    }
                }

                yield return new WaitForSeconds(effectTime);
            }
        }

        // Records the layer reached, which DoUpdateView compares against before rebuilding the
        // list.
        mViewLayer = (validLlayer);
        parentWindow.SetUpdateEnable(true, true);
        enabled = false;
        this.SetGameObjectState(inputProtect, false);

        if (effect != null)
        {
            effect.SetState(false);
        }
    }

    public AudioClip saoDanging;
    public AudioClip saoDanged;

    public void PlayQuickChallengeEffect()
    {
        // Stops any climb already running, so two runs never drive mTarget at the same time.
        StopAllCoroutines();
        StartCoroutine(PlayQuickChallengeEffectCo());
    }
    #endregion

    #endregion
}
