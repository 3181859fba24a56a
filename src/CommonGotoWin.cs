/*
 * Generic prompt window configured from a comma-separated command argument, with a button that
 * runs a goto command and then closes the window.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonGotoWin : WindowModel
{
    public LabelModel titleLab;

    public LabelModel descLab;

    public CommonCountDownView countDownView;

    private int gotoID;

    void OnOpen()
    {
        if (intent != null && !string.IsNullOrEmpty(intent.cmdArgs1))
        {
            var cmdContent = intent.cmdArgs1;
            ParseCmdArgs(cmdContent);
        }
    }

    void OnClickGotoBtn()
    {
        if (gotoId > 0)
        {
            var m = SetService.FindElseCreateGotoModel(gotoId, gotoId);
            m.Excute();
        }

        CloseSelf();
    }


    private void ParseCmdArgs(string cmdArgs)
    {
        List<int> idList = MathHelper.ParseNumList(cmdArgs, ',');
        // Needs at least four numbers: title text, description text, timer classify (-1 hides the
        // countdown) and goto id. For example, "1,2,-1,5" hides the countdown and sets goto id 5.
        // Fewer numbers leave everything unset.
        if (idList.Count >= 4)
        {
            SetLabelData(titleLab, idList[0]);
            SetLabelData(descLab, idList[1]);
            SetGameObjectState(countDownView, !idList[2].Equals(-1));
            countDownView.InitClassify(idList[2]);
            gotoId = idList[3];
        }
    }
}
