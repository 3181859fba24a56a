/*
 * Sizes and places a rule-text popup. SetDisplayContent sets the label width to the given or
 * default width minus mSpace on each side, and sizes the background to the resulting label height
 * plus padding. It then positions the popup beside the sender according to showPos, or centred
 * when there is no sender.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 规则描述弹窗
/// </summary>
public class RuleDescPopWin : WindowModel
{
    public UIWidget mContentWidget;
    public LabelModel mLab;
    public int mSpace = 10;     //内容和边界的距离
    public int mDeafultWidth = 400;

    public void SetDisplayContent(int textId, List<object> param, int width, ShowPos showPos, GameObject senderObj = null, int offsetZ = 0)
    {
        // For example, width 0 with the defaults becomes 400, giving label width 380; a label 60
        // high then makes the widget 400 by 80.
        width = width > 0 ? width : mDeafultWidth;
        mLab.label.width = width - mSpace * 2;
        SetLabelData(mLab, textId, param);
        mContentWidget.SetDimensions(width, mLab.label.height + mSpace * 2);

        //==========计算中心点位置==========
        if (senderObj != null)
        {
            Vector2 l_senderSize = Vector2.zero;
            Vector3 l_senderPos = Vector3.zero;
            if (senderObj != null)
            {
                UIWidget l_senderWidget = senderObj.GetComponent<UIWidget>();
                if (l_senderWidget != null)
                {
                    l_senderSize = l_senderWidget.localSize;
                }
                l_senderPos = senderObj.transform.position;
            }

            //============Begin============
            Vector3 l_sendPos = new Vector3(l_senderPos.x, l_senderPos.y, l_senderPos.z + offsetZ); //发送按钮的位置
            // Placing the popup at the sender's world position first yields that point in local
            // coordinates, which the cases below shift by the popup width and half the sender
            // size.
            mContentWidget.transform.position = l_sendPos;
            Vector3 l_conPos = mContentWidget.transform.localPosition;  //弹板本身的本地坐标

            // nil, or any value not listed, leaves the popup at the sender's position.
            switch (showPos)
            {
                case ShowPos.Left_Bottom_To_Top:
                    mContentWidget.transform.localPosition = new Vector3(l_conPos.x - width - l_senderSize.x / 2, l_conPos.y + mContentWidget.height - l_senderSize.y / 2);
                    break;
                case ShowPos.Right_Bottom_To_Bottom:
                    mContentWidget.transform.localPosition = new Vector3(l_conPos.x - width + l_senderSize.x / 2, l_conPos.y - l_senderSize.y / 2);
                    break;
                case ShowPos.Left_Bottom_to_Bottom:
                    mContentWidget.transform.localPosition = new Vector3(l_conPos.x - width - l_senderSize.x / 2, l_conPos.y - l_senderSize.y / 2);
                    break;
            }
        }
        else
        {   //锚点设为（0.5，0.5）时
            // Shifts left by half the width and up by half the height; a 400 by 80 widget lands at
            // (-200, 40).
            mContentWidget.transform.localPosition = new Vector3(-1 * mContentWidget.width / 2, mContentWidget.height / 2);
        }
    }

    public enum ShowPos
    {
        nil,
        Left_Bottom_To_Top,     
        Right_Bottom_To_Bottom, 
        Left_Bottom_to_Bottom,  
    }
}
