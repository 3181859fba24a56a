/*
 * Sizes the guide particle effects to the parent widget and keeps them matched as it resizes.
 * InitFang and InitYuan each set up all particles in one layout and remember which one was used.
 * LateUpdate reruns it when the parent's size changes. Awake makes the particles draw above the UI
 * by setting their render queue and sorting order.
 */
using System.Collections.Generic;
using UnityEngine;

public class Guide_PointWinEffect : MonoBehaviour
{
    public List<UIGuideParticle> uiGuideParticles;
    public UIWidget parent;

    /// <summary>
    /// Parent width and height packed into one int; see LateUpdate.
    /// </summary>
    int mLastWH = 0;
    /// <summary>
    /// Last layout used: 0 for InitFang, 1 for InitYuan, -1 before either, which LateUpdate
    /// ignores.
    /// </summary>
    int mType = -1;

    private void Awake()
    {
        ParticleSystemRenderer[] pisrs = this.GetComponentsInChildren<ParticleSystemRenderer>();
        for (int i = 0, len = pisrs.Length; i < len; ++i)
        {
            // Reading material gives each renderer its own material instance, so the queue change
            // does not touch the shared asset.
            pisrs[i].material.renderQueue = 4000;
            UIPanel panel = this.GetComponentInParent<UIPanel>();
            if (panel != null)
            {
                // Matches the enclosing panel's sorting order; with no panel, 4000 is used.
                pisrs[i].sortingOrder = panel.sortingOrder;
            }
            else
            {
                pisrs[i].sortingOrder = 4000;
            }
        }
    }

    private void LateUpdate()
    {
        // Width in the high 16 bits plus height; e.g. 200x100 gives 13107300. Any change in either
        // dimension changes the key.
        int newLastWH = (parent.width << 16) + parent.height;
        if (newLastWH != mLastWH)
        {
            mLastWH = newLastWH;
            switch (mType)
            {
                case 0:
                    InitFang();
                    break;
                case 1:
                    InitYuan();
                    break;
            }
        }
    }

    public void InitFang()
    {
        mType = 0;
        mLastWH = (parent.width << 16) + parent.height;
        for (int i = 0, len = uiGuideParticles.Count; i < len; ++i)
        {
            // Zero radius with the parent's full width and height sets the particles up on the
            // widget's size in mode 0.
            uiGuideParticles[i].radius = 0;
            uiGuideParticles[i].width = parent.width;
            uiGuideParticles[i].height = parent.height;
            uiGuideParticles[i].Init(0);
        }
    }

    public void InitYuan()
    {
        mType = 1;
        mLastWH = (parent.width << 16) + parent.height;
        // Uses the larger dimension; e.g. 200x100 gives r = 200.
        float r = (parent.width <= parent.height) ? parent.height : parent.width;
        for (int i = 0, len = uiGuideParticles.Count; i < len; ++i)
        {
            // Even-indexed particles get +r/2 and odd ones -r/2, e.g. 100 and -100.
            if (i % 2 == 0)
            {
                uiGuideParticles[i].radius = r / 2;
            }
            else
            {
                uiGuideParticles[i].radius = -r / 2;
            }
            uiGuideParticles[i].width = 0;
            uiGuideParticles[i].height = 0;
            uiGuideParticles[i].Init(1);
        }
    }
}
