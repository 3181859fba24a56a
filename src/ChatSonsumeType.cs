/*
 * Config row tying a channel and send-button message id to a cost string, which is parsed into
 * costList whenever the row loads.
 */
using System.Collections.Generic;

[CSVModel("conf_cli_chat_consume_type", null)]
public class ChatSonsumeType : LiteModel
{
    [ModelField("send_btn_message", true, 0)]
    public int sendBtnMessage;
    [ModelField("channel", true, 0)]
    public int channel;
    [ModelField("cost", true, 0)]
    public string costStr;
    public List<ItemInfoModel> costList;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(this.costStr, out this.costList);
    }
}
