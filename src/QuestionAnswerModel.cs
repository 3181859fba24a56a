using UnityEngine;
using GameSprotoType;

/// <summary>
/// The display state of an option after the answer is known.
/// </summary>
public enum ShowAnswerSate
{
    none,
    right,
    error
}


public class QuestionAnswerModel : LiteModelBase
{
    public int idx;//序号
    public int questionType;//问题类型
    public int originalQuestionId;//题目配置id
    public int questionId;//答题存储id
    public string contentTxt;//对应的答案
    public bool isAnswer;//是否答题
    public bool isSel;//是否选中
    public bool isCanAnswer;//是否可被答题
    public ShowAnswerSate answerState = ShowAnswerSate.none;
}
