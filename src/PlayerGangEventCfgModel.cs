/*
 * Config row tying a gang event type to the text used to describe it, looked up through
 * eventDescId.
 */
using UnityEngine;
using GameSprotoType;
using System.Security.Cryptography;
/// <summary>
/// Player gang event cfg model.
/// </summary>
[CSVModel("conf_cli_league_event")]
public class PlayerGangEventCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;

    [ModelField("event_type")]
    public int eventType;

    [ModelField("event_desc")]
    public int eventDescId;

    [TextField("eventDescId")]
    public TextModel eventDescTxt;
}
