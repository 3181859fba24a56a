/*
 * Builds one gang event log entry from server data, finds the config for its event type, and
 * formats the entry's text from the time and the server arguments.
 */
using System.Collections.Generic;
using System;
using GameSprotoType;
[InstModel("PlayerGangEventModel", typeof(string))]
public class PlayerGangEventModel : ModelBase
{
    public int eventType;
    public long time;
    public long eventId;
    public PlayerGangEventCfgModel eventCfg;
    public List<string> args = new List<string>();

    public void SetData(league_event_info data)
    {
        // The event time doubles as the uid, so two events with the same time share one.
        this.uid = data.time.ToString();
        this.time = data.time;
        this.eventType = (int)data.event_type;
        this.eventCfg = SetService.gPlayerGangEventCfgModelSet.FindModel(x => { return x.eventType.Equals(this.eventType); });

        if (this.eventCfg == null)
        {
            // Fallback when no loaded config has this type: scan the CSV sheet for rows with it
            // and create the model for the first match.
            List<int> cfgIds = CfgService.gPlayerGangEventCfgModelCSVCfgLoader.sheet.FindAllItemByHeaderIndex<int>(CfgService.gPlayerGangEventCfgModelCSVCfgLoader.m_event_type_Idx, this.eventType);
            if (cfgIds != null && cfgIds.Count > 0)
            {
                int eventCfgId = CfgService.gPlayerGangEventCfgModelCSVCfgLoader.GetcfgIdByIndex(cfgIds[0]);
                this.eventCfg = SetService.FindElseCreatePlayerGangEventCfgModel(eventCfgId, eventCfgId);
            }
        }

        args.Clear();
        // The formatted time is always argument 0, placed ahead of the server's arguments, when
        // the description is filled in.
        args.Add(TimerService.TransferServTimeToFmt(data.time, "yyyy/MM/dd HH:mm:ss"));
        if (data.HasArgs)
            args.AddRange(UtilityService.Fmt.ParseXStringList(data.args));
    }

    public string GetContentStr()
    {
        string contentStr = string.Empty;
        if (this.eventCfg != null && this.eventCfg.eventDescTxt != null)
            contentStr = this.eventCfg.eventDescTxt.GetFinalText(args);

        return contentStr;
    }
}
