/*
 * One answer option of a quiz question, with its display number, its server option index and the
 * marks set after grading.
 */
using GameSprotoType;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class QuestionAnswerModel : LiteModelBase
{
    /// <summary>
    /// Holds the server's opt_index for this option, which grading compares with the right
    /// selection.
    /// </summary>
    public int originalQuestionId;
    public int questionId;
    public int idx;
    public string contentTxt;
    public bool isAnswer;
    public ShowAnswerSate answerState;
    public bool isSel;
    public int questionType;

    public bool isCanAnswer;   //当前题目能否答题

    bool isselected = false;
    public bool isSelected
    {
        set
        {
            isselected = value;
        }
        get
        {
            return isselected;
        }
    }

}
