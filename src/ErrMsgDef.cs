/*
 * Maps a server error number to a message text id and exposes the resolved text as errmsg.
 */
using UnityEngine;

[CSVModel("conf_cli_define_ErrorCode")]
public class ErrMsgDef : LiteModelBase
{
    [ModelField("Value")]
    public int errno;
    [ModelField("mgs_id")]
    public int msgId;
    [TextField("msgId")]
    public TextModel msgText;

    public TextModel errmsg { get { return msgText; } }
}
