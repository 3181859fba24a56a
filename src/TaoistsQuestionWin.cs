/*
 * Hosts the question view, shows the chat barrage while open, and closes itself when the bound
 * question times out by listening to that question's onOverTimeEvts.
 */
using UnityEngine;

public class TaoistsQuestionWin : WindowModel 
{
    public UIViewModelBase question;

    void OnOpen()
    {
        FullChatWin.SetBarrageVisible(true);
    }

    void OnClose()
    {
        FullChatWin.SetBarrageVisible(false);
    }

    protected override void OnDestroy()
    {
        if (datum != null)
        {
            TaoistsQuestionModel model = datum as TaoistsQuestionModel;
            if (model != null)
            {
                // Unhooked on destroy so a question that outlives the window does not call back
                // into it.
                model.onOverTimeEvts -= OnOverTimeEvt;
            }
        }

        base.OnDestroy();
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        // The old question is unsubscribed before the new one is hooked, so a question swap never
        // leaves this window reacting to a stale question's timeout.
        if (oldDatum != null)
        {
            TaoistsQuestionModel model = oldDatum as TaoistsQuestionModel;
            if (model != null)
            {
                model.onOverTimeEvts -= OnOverTimeEvt;
            }
        }

        base.DoDatumChanged(oldDatum);

        if (datum != null)
        {
            TaoistsQuestionModel model = datum as TaoistsQuestionModel;
            if (model != null)
            {
                model.onOverTimeEvts += OnOverTimeEvt;
            }
        }

        SetViewDatum(question, datum);
    }

    private void OnOverTimeEvt()
    {
        CloseSelf();
    }
}
