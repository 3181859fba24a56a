/*
 * Drives a progress or health bar built on a UISlider. SetValue stores the current and max values
 * and updates the slider either by value or by size. When a bottom sprite is used, its scale
 * trails behind the size value on a 0.03 s timer, and SetProState then applies auto-hide. Other
 * methods set sprites and sizes, and write value, percentage or text labels from the stored
 * numbers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ProgressView : UIViewModelBase 
{
    public UISprite background;
    public UISprite foreground;
    public LabelModel lab;
    public UISprite bottom;
    public UISlider mProgress;
    public bool isCanChangeSize;
    public bool isCanAutoHide;

    private double mMaxValue;
    private double mCurValue;
    private Vector3 startPos;
    private Vector3 hidePos;
    private Vector3 bottomSize = Vector3.one;

    protected override void Awake()
    {
        base.Awake();
        // Falls back to a UISlider on this GameObject; the start position is read from it on the
        // next line, so a slider must exist.
        if(mProgress == null)
        {
            mProgress = GetComponent<UISlider>();
        }
        startPos = mProgress.cachedTransform.localPosition;
        hidePos = new Vector3(0, 1000, 0);
    }

    /// <summary>
    /// 设置血条显示属性
    /// </summary>
    /// <param name="bg"></param>
    /// <param name="fg"></param>
    /// <param name="width"></param>
    /// <param name="height"></param>
    public void SetDisplay(string bg, string fg, int width, int height)
    {
        if (!string.IsNullOrEmpty(bg))
        {
            background.spriteName = bg;
        }
        if (!string.IsNullOrEmpty(fg))
        {
            foreground.spriteName = fg;
        }
        // Only the background is resized, and only when both dimensions are positive.
        if (width > 0 && height > 0)
        {
            background.SetDimensions(width, height);
        }
    }

    public void SetValue(double cur, double max, bool useSize = false, bool useBottom = false)
    {
        mMaxValue = max;
        mCurValue = cur;
        
        UpdateSlider(useSize, useBottom);
    }

    /// <summary>
    /// Keeps the last max and uses value mode without the trailing bottom.
    /// </summary>
    public void SetValue(double cur)
    {
        SetValue(cur, mMaxValue, false, false);
    }

    void UpdateSlider(bool useSize, bool useBottom = false)
    {
        if (mProgress != null)
        {
            // With max 0 the bar is shown full instead of dividing by zero.
            if (mMaxValue != 0)
            {
                // The ratio is capped at 1 but not floored; for example, 150/100 shows 1.0 and
                // 30/100 shows 0.3.
                if(!useSize)
                    mProgress.value = Mathf.Min((float)(mCurValue / mMaxValue), 1.0f);
                else
                    mProgress.SetValueBySize(Mathf.Min((float)(mCurValue / mMaxValue), 1.0f));

                if (bottom != null && useBottom)
                {
                    // Any running trail is cancelled first, so two trails never run at the same
                    // time.
                    CancelInvoke("UpdateBottom");
                    if (mProgress.sizevalue.Equals(1.0f))
                    {
                        bottomSize.x = 1.0f;
                        bottom.cachedTransform.localScale = Vector3.one;
                    }
                    else
                    {
                        // The step is 5% of the gap between trail and size. For example, trail 1.0
                        // and new size 0.6 give a step of 0.02, so the trail reaches 0.6 after 20
                        // ticks, about 0.6 s.
                        m_nMoveLen = (bottomSize.x - mProgress.sizevalue) * .05f;
                        InvokeRepeating("UpdateBottom", 0, 0.03f);
                    }
                }
                else
                {
                    SetProState(useSize);
                }
            }
            else
            {
                mProgress.value = 1.0f;
            }
        }
    }

    private float m_nMoveLen;
    void UpdateBottom()
    {
        // The Max keeps the trail from going below the slider size; when the bar grows, the step
        // is negative and the trail jumps straight to the new size.
        float x = Mathf.Max((bottomSize.x - m_nMoveLen), mProgress.sizevalue);
        x = Mathf.Clamp01(x);
        bottomSize.x = x;
        bottom.cachedTransform.localScale = bottomSize;

        // Ends the trail and applies size-mode auto-hide once the trail reaches 0.
        if (x < mProgress.sizevalue || x <= 0)
        {
            SetProState(true);
            CancelInvoke("UpdateBottom");
        }
    }

    /// <summary>
    /// Auto-hide, only when isCanAutoHide is set. In value mode the slider GameObject is
    /// deactivated at value 0. In size mode it is scaled to zero instead, judged by the trail scale
    /// if the last step was positive and by the slider size otherwise.
    /// </summary>
    private void SetProState(bool useSize = false)
    {
        if (!useSize)
        {
            if (mProgress != null && isCanAutoHide)
            {
                mProgress.gameObject.SetActive(mProgress.value > 0);
            }
        }
        else
        {
            if (mProgress != null && isCanAutoHide)
            {
                mProgress.cachedTransform.localScale = m_nMoveLen > 0 ? bottomSize.x > 0 ? Vector3.one : Vector3.zero : mProgress.sizevalue > 0 ? Vector3.one : Vector3.zero;
            }
        }
    }

    public void DisplayValue()
    {
        SetLabState(true);
        // Values are truncated to long before unit conversion; for example, 1234.9 becomes 1234.
        SetLabelData(lab, string.Format("{0}/{1}",MathHelper.NumConvertUnit((long)(mCurValue)),MathHelper.NumConvertUnit((long)(mMaxValue))));
    }

    public void DisplayRate(bool isShowMax)
    {
        SetLabState(true);
        // The max form prints the raw doubles. The plain form rounds cur/max up to a whole
        // percent; for example, 1/3 becomes 34%.
        if (isShowMax)
            SetLabelData(lab, string.Format("{0}%/{1}%", mCurValue, mMaxValue));
        else
            SetLabelData(lab, string.Format("{0}%", Mathf.CeilToInt((float)(mCurValue / mMaxValue * 100)) ));
    }

    /// <summary>
    /// The label is left unchanged when the text id is unknown or yields empty text.
    /// </summary>
    public void SetLabTxtById(int id, List<object> param = null)
    {
        var tm = SysDefService.GetTMById(id);
        if (tm == null)
            return;

        var txt = tm.GetFinalText(param);
        if (string.IsNullOrEmpty(txt))
            return;

        SetLabState(true);
        SetLabelData(lab, txt);
    }

    public void SetLabState(bool state)
    {
        SetGameObjectState(lab, state);
    }

    public void SetDimensions(float w, float h)
    {
        // Ignored unless isCanChangeSize is set; the sizes are truncated to int.
        if (!isCanChangeSize)
            return;
        
        if (background != null)
            background.SetDimensions((int)w, (int)h);
    }

    /// <summary>
    /// Both properties return 0 without a background.
    /// </summary>
    public int GetWidth{get{
            int width = 0;
            if(background != null)
                width = background.width;
            return width;
        }}
    public int GetHeight { get {
                int width = 0;
                if (background != null)
                    width = background.height;
                return width;
        }}

    public void SetWidgetsBuild(bool build)
    {
        // Touches all three sprites, so foreground, background and bottom must all be assigned.
        foreground.fillGeometry = build;
        background.fillGeometry = build;
        bottom.fillGeometry = build;
    }
}
