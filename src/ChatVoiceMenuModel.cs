/*
 * Voice menu entry whose valid_cond string becomes command conditions on load. CheckCond passes
 * when there are no conditions or when CmdService.CheckCmd accepts them;
 * ChatService.GetValidVoiceChatTab uses it to filter menus.
 */
using System;
using System.Collections.Generic;

[CSVModel("conf_cli_chat_voice_menu", null)]
public class ChatVoiceMenuModel : LiteModel
{
    [ModelField("sort_weight", true, 0)]
    public long sortWeight;
    [ModelField("send_channel", true, 0)]
    public int sendChannel;
    [ModelField("valid_cond", true, 0)]
    public string validCondStr;
    private List<CmdBaseModel> mValidConds;
    private static BaseCmdExecutor gExecutor;
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        this.mValidConds = ParamCfgsLoader.LoadList<CmdBaseModel>(this.validCondStr);
    }
    public bool CheckCond()
    {
        CmdService.RemoveParallelCmdExecutor(ChatVoiceMenuModel.gExecutor);
        return this.mValidConds == null || this.mValidConds.Count <= 0 || CmdService.CheckCmd(this.mValidConds);
    }
}
