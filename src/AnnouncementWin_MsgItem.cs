/*
 * Fills the scrolling label for one message and moves it from right to left across a given width
 * at a fixed speed, returning how long the move takes.
 */
using UnityEngine;
using DG.Tweening;

public class AnnouncementWin_MsgItem : UIViewModelBase
{
    public LabelModel lab;

    public float speed = 200f;//测试用的速度

    public int labaChannelId = 8;

    [SerializeField]
    private int heightOff;//计算的方式预留一部分高度防止溢出

    private Tweener mTweener;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MessageModel mm = this.liteDatumAs<MessageModel>();
        if (mm == null)
        {
            return;
        }

        // Messages from labaChannelId get the sender name, formatted through text template 220016,
        // put in front of the text. With no sender name, or an empty template, only the text is
        // shown.
        if (mm.channel == labaChannelId)
        {
            string str = string.Empty;
            if (!string.IsNullOrEmpty(mm.senderName))
            {
                string tpl = SysDefService.GetTextStrById(220016);
                if (!string.IsNullOrEmpty(tpl))
                {
                    str = string.Format(tpl, mm.senderName);
                }
                str += mm.text;
            }
            else
            {
                str = mm.text;
            }
            lab.SetTextByStr(str);
        }
        else
        {
            SetLabelData(lab, mm.text);
        }
    }

    public float PlayTrans(int width)
    {
        // The label's current width is read here, so the message text must already be applied for
        // the distance to fit it.
        int labWidth = lab.widget.width;
        int dis = width + labWidth;
        // The duration runs from entering at the right edge until the label is fully past the left
        // edge. For example, width 800, label 400 and speed 200 give 1200 / 200 = 6 s.
        float time = dis / speed;
        if (mTweener != null)
        {
            mTweener.Kill();
        }
        this.transform.localPosition = new Vector3(width, heightOff, 0);
        mTweener = transform.DOLocalMoveX(-labWidth, time);
        mTweener.SetEase(Ease.Linear);
        return time;
    }
}
