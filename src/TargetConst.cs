/*
 * Holds the target windows' tunable constants as serialized fields behind read-only properties.
 * SevenTargetWin reads previewCfgId through ConstantService.targetConst to build its reward
 * preview.
 */
using UnityEngine;

/// <summary>
/// 目标窗口常量
/// </summary>
public class TargetConst : MonoBehaviour
{
    #region Inspector Data

    /// <summary>
    /// In Unity, values saved on the scene or prefab replace these initializers when the object
    /// loads, so the numbers written here are only defaults.
    /// </summary>
    [SerializeField]
    private int mPreviewWinId = 9270002;

    [SerializeField]
    private float mBtnProtectTime = 1.0f;

    [SerializeField]
    private float mTweenPosDelta = 147f;

    [SerializeField]
    private int mYellowColorId = 56;

    [SerializeField]
    private int mWhiteColorId = 14;

    //七天目标面板的temLab颜色
    [SerializeField]
    private Color mSTSlectColor = new Color(107f / 255.0f, 58f / 255.0f, 9f / 255.0f, 1.0f);
    /// <summary>
    /// Colour components are bytes divided by 255. This one is (240, 204, 168), about (0.94, 0.80,
    /// 0.66). The selected colour above, (107, 58, 9), comes to about (0.42, 0.23, 0.04). Both are
    /// fully opaque.
    /// </summary>
    [SerializeField]
    private Color mSTNormalColor = new Color(240f / 255.0f, 204f / 255.0f, 168f / 255.0f, 1.0f);

    [SerializeField]
    private int mSTBlackColorId = 33;

    [SerializeField]
    private int mMagicalPreviewCfgId = 20;

    [SerializeField]
    private int mSevenTargetHint = 380008;

    [SerializeField]
    private int mPreviewCfgId = 22;

    [SerializeField]
    private int mProgressLabId = 140033;

    #endregion Inspector Data

    /// <summary>
    /// 预览窗口ID
    /// </summary>
    public int previewWinId
    {
        // No property has a setter, so other code can only read these values; they are set in the
        // inspector.
        get { return mPreviewWinId; }
    }

    /// <summary>
    /// 按钮保护时间
    /// </summary>
    public float btnProtectTime
    {
        get { return mBtnProtectTime; }
    }

    public float tweenPosDelta
    {
        get { return mTweenPosDelta; }
    }

    /// <summary>
    /// 目标完成颜色Id
    /// </summary>
    public int yellowColorId
    {
        get { return mYellowColorId; }
    }

    /// <summary>
    /// 目标未完成颜色Id
    /// </summary>
    public int whiteColorId
    {
        get { return mWhiteColorId; }
    }

    /// <summary>
    /// 七天目标滚动受选中颜色
    /// </summary>
    public Color sTSelectColor
    {
        get { return mSTSlectColor; }
    }

    /// <summary>
    /// 七天目标滚动园未选中颜色
    /// </summary>
    public Color sTNormalColor
    {
        get { return mSTNormalColor; }
    }

    /// <summary>
    /// 七天目标面板Label黑颜色
    /// </summary>
    public int sTBlackColorId
    {
        get { return mSTBlackColorId; }
    }

    /// <summary>
    /// mMagicalPreviewCfgId
    /// </summary>
    public int magicalPreviewCfgId
    {
        get { return mMagicalPreviewCfgId; }
    }

    /// <summary>
    /// 七日目标领奖提示
    /// </summary>
    public int sevenTargetHint
    {
        get { return mSevenTargetHint; }
    }

    /// <summary>
    /// previewCfgId
    /// </summary>
    public int previewCfgId
    {
        // Passed to PreviewNewService.CreatePreviewScene by SevenTargetWin.OnOpen.
        get { return mPreviewCfgId; }
    }

    /// <summary>
    /// progressLabId
    /// </summary>
    public int progressLabId
    {
        get { return mProgressLabId; }
    }

}
