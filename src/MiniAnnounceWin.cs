/*
 * Shows a queue of announcement images one at a time. Each open appends an Announce built from the
 * intent's two args, and RefreshTexture shows the head of the list. It parses that entry's command
 * list, shows the goto button only when there are command args, and loads the image from the
 * sandbox folder in a coroutine. Closing an announcement removes it and shows the next one, or
 * closes the window after the last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Announce
{
    public string textureName;
    public string cmdArgs;
}

public class MiniAnnounceWin : WindowModel
{
    public List<Announce> annouceList = new List<Announce>();
    public UITexture texture;
    public ButtonModel gotoBtn;

    Announce currAnnounce;
    /// <summary>
    /// Kept so that ClickGoto can remove the previous parallel run before it starts another.
    /// </summary>
    BaseCmdExecutor mExecutor;
    List<CmdBaseModel> cmds = new List<CmdBaseModel>();

    void OnOpen()
    {
        Announce a = new Announce();
        a.textureName = intent.cmdArgs1;
        a.cmdArgs = intent.cmdArgs2;
        annouceList.Add(a);
        RefreshTexture();
    }

    void OnClose()
    {
        if (texture != null)
        {
            UnityEngine.Texture temp = (UnityEngine.Texture)texture.mainTexture;
            texture.mainTexture = null;
            UnloadRes(temp);
        }
    }

    void UnloadRes(UnityEngine.Object obj)
    {
        Destroy(obj);
    }

    void RefreshTexture()
    {
        if (annouceList != null && annouceList.Count > 0 && texture != null)
        {
            currAnnounce = annouceList[0];
            cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(currAnnounce.cmdArgs);
            SetGameObjectState(gotoBtn, !string.IsNullOrEmpty(currAnnounce.cmdArgs));
            // Stops a load still running for an earlier announcement, so it cannot replace the new
            // image afterwards.
            StopAllCoroutines();
            StartCoroutine(GetTexture(annouceList[0]));
        }
    }

    IEnumerator GetTexture(Announce a)
    {
        string path = "file://" + AssetBundlePath._Instance.tempSandPath + a.textureName;
        using (WWW www = new WWW(path))
        {
            yield return www;
            if (String.IsNullOrEmpty(www.error) && texture != null)
            {
                UnityEngine.Texture temp = (UnityEngine.Texture)texture.mainTexture;
                // The old texture is detached before it is destroyed. OnClose does the same for
                // the texture still shown when the window closes.
                texture.mainTexture = www.texture;
                UnloadRes(temp);
            }
            www.Dispose();
        }
    }

    void ClickGoto()
    {
        if (currAnnounce != null)
        {
            CmdService.RemoveParallelCmdExecutor(mExecutor);
            mExecutor = CmdService.ExecuteParallelCmds(cmds, null, null);
        }
    }

    void CloseAnnounce(ButtonModel btn)
    {
        if (annouceList.Count > 1)
        {
            annouceList.Remove(currAnnounce);
            RefreshTexture();
        }
        else
        {
            annouceList.Clear();
            CloseSelf();
        }
    }
}
