/*
 * Pages the gang event log from the server. Dragging past either end requests events beyond the
 * first or last shown event id. ResetAdapter clears the local set and requests from 0. Each reply
 * stores its events into the event set and refreshes the list.
 */
using System.Collections.Generic;
using GameSprotoType;

public class SelfGangWin_Member_EventContent_Adapter : AdapterBase
{
    /// <summary>
    /// Allows one request at a time; it is cleared only in the reply callback, and calls made while
    /// it is set return without requesting.
    /// </summary>
    private bool isQuesting;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<PlayerGangEventModel> list = GangService.eventSet.GetAllModels();
        if(list != null)
        {
            List<PlayerGangEventModel> ser = new List<PlayerGangEventModel>();
            ser.AddRange(list);
            data = ser.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
    }
    protected override void onMoveToBottomInDrag()
    {
        base.onMoveToBottomInDrag();
        isMoveToTop = false;
        if(data != null && data.Count > 0)
        {
            PlayerGangEventModel finder = CustConvert.CastTo<PlayerGangEventModel>(data[data.Count - 1]);
            // Sends the last shown event's id with isBack true; an empty list sends 0. A top drag
            // sends the first id with isBack false.
            QuestList(finder.eventId, true);
        }
        else
        {
            QuestList(0, true);
        }
    }

    protected override void onMoveToTopInDrag()
    {
        base.onMoveToTopInDrag();
        isMoveToTop = false;
        if (data != null && data.Count > 0)
        {
            PlayerGangEventModel finder = CustConvert.CastTo<PlayerGangEventModel>(data[0]);
            QuestList(finder.eventId, false);
        }
        else
        {
            QuestList(0, false);
        }
    }

    private void QuestList(long eventId, bool isBack)
    {
        if (isQuesting)
            return;
        isQuesting = true;

        GameFacade.QuestGetLeagueEventList(eventId, isBack,
            rsp =>
            {
                game_c2s_get_league_event_list.response response = rsp as game_c2s_get_league_event_list.response;
                if(response.event_list != null)
                {
                    for (int i = 0; i < response.event_list.Count; i++)
                    {
                        // Models are keyed by the event id as a string, so an event already held
                        // is updated rather than duplicated.
                        PlayerGangEventModel model = SetService.FindElseCreatePlayerGangEventModel(response.event_list[i].id.ToString());
                        model.SetData(response.event_list[i]);
                    }
                }

                Refresh();

                isQuesting = false;
            });
    }

    public void ResetAdapter()
    {
        // If a request is already in flight, the QuestList below returns at once, and the cleared
        // set is refilled only by that earlier reply.
        GangService.eventSet.ClearModel();
        isMoveToTop = true;
        QuestList(0, true);
        
    }
}
