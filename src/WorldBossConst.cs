/*
 * Inspector-set constants for the world boss screens, all read through getters. They cover button
 * sprite names, text ids for the go button, color ids for boss time rows and a preview config id.
 * Values saved on the serialized component take precedence over the initializers.
 */
using UnityEngine;

public class WorldBossConst : MonoBehaviour
{
    /// <summary>
    /// 按钮亮的图片
    /// </summary>
    [SerializeField]
    private string mLightBtnSprite;

    /// <summary>
    /// 按钮灰和的图片
    /// </summary>
    [SerializeField]
    private string mGrayBtnSprite;

    /// <summary>
    /// 按钮正常的时候的文本
    /// </summary>
    [SerializeField]
    private int mGotoBtnNorTxtId = 410001;

    /// <summary>
    /// 按钮不能点击的时候的文本
    /// </summary>
    [SerializeField]
    private int mGotoBtnGrayTxtId = 410002;

    /// <summary>
    /// 时间正常的时候的颜色
    /// </summary>
    [SerializeField]
    private int mTimeBlackColorId = 49;
    /// <summary>
    /// 时间在不活跃时间段的时候的颜色
    /// </summary>
    [SerializeField]
    private int mTimeRedColorId = 25;
    /// <summary>
    /// 预览时的ConfigID
    /// </summary>
    [SerializeField]
    private int mPreviewCfgId = 21;

    /// <summary>
    /// WorldBossContentView uses this for the go button label when the player meets the level
    /// requirement.
    /// </summary>
    public int gotoBtnNorTxtId
    {
        get { return mGotoBtnNorTxtId; }
    }

    /// <summary>
    /// Shown on the disabled go button, formatted with the required level.
    /// </summary>
    public int gotoBtnGrayTxtId
    {
        get { return mGotoBtnGrayTxtId; }
    }

    /// <summary>
    /// BossTimeItemView gives current or same-day slots this color and all other slots
    /// timeRedColorId.
    /// </summary>
    public int timeBlackColorId
    {
        get { return mTimeBlackColorId; }
    }

    public int timeRedColorId
    {
        get { return mTimeRedColorId; }
    }

    /// <summary>
    /// Returns mLightBtnSprite, which has no initializer and is null unless set on the component.
    /// </summary>
    public string ligthBtnSprite
    {
        get { return mLightBtnSprite; }
    }

    public string grayBtnSprite
    {
        get { return mGrayBtnSprite; }
    }

    public int previewCfgId
    {
        get { return mPreviewCfgId; }
    }
}
