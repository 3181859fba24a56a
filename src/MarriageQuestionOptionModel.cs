/// <summary>
/// 婚宴答题选项
/// </summary>
public class MarriageQuestionOptionModel : LiteModelBase
{
    /// <summary>
    /// 是否为当前选项可见
    /// </summary>
    public bool visible { get { return selected || question.isIdle; } }

    /// <summary>
    /// 是否有效（未被选择，未超时）
    /// </summary>
    public bool valid { get { return question.isIdle && !question.overtime; } }

    public MarriageQuestionModel question;
    public int idx;

    public int originalId;

    /// <summary>
    /// 选项文本
    /// </summary>
    public string option;

    /// <summary>
    /// 是否被选择
    /// </summary>
    public bool selected;

    /// <summary>
    /// 是否是正确选项
    /// </summary>
    public bool correct;

    /// <summary>
    /// 已选中
    /// </summary>
    public bool Selected { get { return selected; } }

    /// <summary>
    /// 显示为正确，带对勾
    /// </summary>
    public bool correctAndSelect { get { return selected && correct; } }

    /// <summary>
    /// 显示为正确，带提问标记
    /// </summary>
    public bool correctAndNoSelect { get { return !selected && correct; } }

    /// <summary>
    /// 显示为错误，带叉标记
    /// </summary>
    public bool errorAndSelect { get { return selected && !correct; } }
}
