/*
 * Manages one hint object, loaded from a resource path or taken from a custom widget. Its active
 * state combines three flags: the logical flag set by ShowHint and HideHint, the interaction flag
 * computed from validMode, and isPermanentVisible. Subclasses call SetHintRes and then ShowHint or
 * HideHint; clicks and toggles recompute through UpdateVisible(true).
 */
using UnityEngine;

public class SystemAPIViewBase : ViewModelBase
{
    public enum ValidMode
    {
        always = 0,
        toggleOn,
        toggleOff,
        onClicked_temprary,     // 渲染后只能提示一次
        onClicked_permanent,    // 渲染后永久提示 
    }
    //  显示情况
    public ValidMode validMode;

    public Transform parentTransform;
    // 自定义的hintGameObject时使用
    public UIWidget hintWidgetCust;

    // 策划是否想要永久显示
    public bool isPermanentVisible = true;

    string mHintResPath;
    GameObject mHintGameObject;
    UIWidget mHintWidget;

    bool mLogicVisible;

    protected void SetHintRes(string value)
    {
        // A custom widget short-circuits loading, so the resource path is ignored.
        if (hintWidgetCust != null)
        {
            mHintWidget = hintWidgetCust;
            return;
        }

        if (string.IsNullOrEmpty(value))
        {
            HideHint();
            return;
        }

        // 如果资源相同,保持不变
        if (string.Equals(mHintResPath, value))
        {
            return;
        }

        mHintResPath = value;
        // The old instance is destroyed before the new path is loaded under parentTransform, or
        // this transform when unset.
        Destroy(mHintGameObject);

        Transform parent = parentTransform != null ? parentTransform : transform;
        mHintGameObject = ResourcesService.LoadUIAndInstance(mHintResPath, parent);

        if (mHintGameObject != null)
        {
            mHintWidget = mHintGameObject.GetComponent<UIWidget>();
            // The hint prefab needs a UIWidget; mHintResPath already holds the new path, so a
            // later call with the same path returns early without reloading.
            if (mHintWidget == null)
            {
                Debug.LogError("Hint res mast has UIWidget!");
                Destroy(mHintGameObject);
                return;
            }

            NGUIHelper.AnchorToWidget(mHintWidget, parent);
        }
    }

    protected void HideHint()
    {
        mLogicVisible = false;
        UpdateVisible(false);
    }

    protected void ShowHint()
    {
        mLogicVisible = true;
        // Passing false skips the validMode rules, so visible resets to true and only
        // mLogicVisible and isPermanentVisible decide.
        UpdateVisible(false);
    }

    void OnToggled()
    {
        UpdateVisible(true);
    }

    void OnClick()
    {
        UpdateVisible(true);
    }

    protected virtual void ClearSystemMask()
    {

    }

    public void UpdateVisible(bool isClickedOrToggled)
    {
        // Reset on every call, so a temporary click-hide lasts only until the next ShowHint or
        // HideHint.
        visible = true;
        if (isClickedOrToggled)
        {
            switch (validMode)
            {
                case ValidMode.toggleOn:
                    {
                        // Follows the current toggle's value, defaulting to shown when no toggle
                        // is current.
                        visible = UIToggle.current != null ? UIToggle.current.value : true;
                    }
                    break;
                case ValidMode.toggleOff:
                    {
                        visible = UIToggle.current != null ? !UIToggle.current.value : true;
                    }
                    break;
                case ValidMode.onClicked_temprary:
                    {
                        // Hides and lets the subclass clear the system mask.
                        visible = false;
                        ClearSystemMask();
                    }
                    break;
                case ValidMode.onClicked_permanent:
                    {

                    }
                    break;
                default:
                    {
                        visible = true;
                    }
                    break;
            }
        }

         // All three must hold; e.g. visible true but mLogicVisible false keeps the hint inactive.
         bool realVisible = visible && mLogicVisible && isPermanentVisible;
        if (mHintWidget != null)
        {
            mHintWidget.gameObject.SetActive(realVisible);
        }
    }
}
