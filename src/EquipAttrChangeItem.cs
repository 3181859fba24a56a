/*
 * One row of the equipment attribute change list. DoUpdateView fills the name, old value and new
 * value and hides the old-value tween and the right side. ActiveRight later reveals the right side
 * and counts the new-value label from the old value up or down to the new one, using repeated
 * PlayAnim calls. The adapter triggers PlayOldAttrTween and ActiveRight in sequence.
 */
using UnityEngine;

public class EquipAttrChangeItem : UIViewModelBase
{
    public LabelModel mNameLab;
    public LabelModel mOldValueLab;
    public LabelModel mNewValueLab;
    public UISprite mAscSprite;
    public UISprite mDescSprite;
    public UIPlayTween oldAttrPlayTween;
    public UIWidget oldAttr;
    public GameObject rightGO;
    public UpAndDown upAndDown;
    public float mStep = 20;
    public float mInterval = 0.03f;

    float m_nMoveLen = 0;
    int oldValue = 0;
    int newValue = 0;
    float curValue = 0;

    EquipAttrChange changeItem;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        Init();
        changeItem = liteDatumAs<EquipAttrChange>();
        if (changeItem != null)
        {
            mNameLab.SetText(changeItem.nameTxt);
            mOldValueLab.SetTextByStr(changeItem.oldValue.ToString());
            mNewValueLab.SetTextByStr(changeItem.newValue.ToString());
            // Only one arrow shows for a rise or a fall; when the values are equal, both arrows
            // are hidden.
            mAscSprite.gameObject.SetActive(changeItem.oldValue < changeItem.newValue);
            mDescSprite.gameObject.SetActive(changeItem.oldValue > changeItem.newValue);
            // An equal value is colored green, like an increase.
            mNewValueLab.SetColor(changeItem.oldValue <= changeItem.newValue ? Color.green : Color.red);
        }

    }

    void OnDisable()
    {

    }
    /// <summary>
    /// 播放动画
    /// </summary>
    void PlayAnim()
    {
        // Each tick moves by m_nMoveLen and clamps at newValue. The tick that reaches or passes
        // the target stops the repeat, so the label ends exactly on newValue.
        curValue += m_nMoveLen;
        if (m_nMoveLen >= 0.0f)
        {
            if (curValue >= newValue)
            {
                CancelInvoke("PlayAnim");
            }
            curValue = Mathf.Min(curValue, newValue);
        }
        else
        {
            if (curValue <= newValue)
            {
                CancelInvoke("PlayAnim");
            }
            // Example: from 50 to 10 with mStep 20, the step is -2 and the label hits 10 after 20
            // ticks.
            curValue = Mathf.Max(curValue, newValue);
        }
        mNewValueLab.SetTextByStr(((int)curValue).ToString());
    }

    void Init()
    {
        SetGameObjectState(oldAttr, false);
        SetGameObjectState(rightGO, false);
    }

    public void ActiveRight()
    {
        if (upAndDown != null)
        {
            upAndDown.Init();
        }
        SetGameObjectState(rightGO, true);
        if(changeItem!= null)
        {
            // The long values are cast to int for the count-up.
            oldValue = (int)changeItem.oldValue;
            newValue = (int)changeItem.newValue;
            curValue = oldValue;
            // The float step takes mStep ticks. For example, 100 to 160 with mStep 20 gives 3 per
            // tick, so at mInterval 0.03 the count takes about 0.6 seconds. Equal values give step
            // 0, and the first tick stops the repeat.
            m_nMoveLen = (newValue - oldValue) / mStep;
            InvokeRepeating("PlayAnim", 0, mInterval);
        }
    }

    public void PlayOldAttrTween()
    {
        oldAttrPlayTween.Play(true);
    }
}
