/*
 * Handles a click on a chat label. A link under the pointer is parsed into commands and run in
 * parallel, replacing the previous run, while a click off any link can open the chat main window.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChatCommand : MonoBehaviour
{
    public bool isOpenChatMainWin;//仅做为p是打开界面使用

    public int openChatMainWinTabId = 4;

    private BaseCmdExecutor mExecutor;

    void OnClick()
    {
        UILabel lab = GetComponent<UILabel>();
        if (lab != null)
        {
            string url = lab.GetUrlAtPosition(UICamera.lastWorldPosition);

            if (!string.IsNullOrEmpty(url))
            {
                string str = "712:" + ZoneObjectService.selfUid;

                // Links containing "712:" followed by the player's own uid are ignored.
                if (url.Contains(str))
                {
                    return;
                }

                List<CmdBaseModel> cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(url);

                if (cmds.Count > 0)
                {
                    CmdService.RemoveParallelCmdExecutor(mExecutor);
                    mExecutor = CmdService.ExecuteParallelCmds(cmds, null, null);
                }
            }
            else if(isOpenChatMainWin)
            {
                UIDefWinService.OpenChatMainWin(openChatMainWinTabId);
            }
        }
    }
}
