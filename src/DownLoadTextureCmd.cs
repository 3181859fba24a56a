/*
 * Downloads url + name into the sandbox temp path unless the file already exists, and holds the
 * command chain until done. The command runs the transfer as a coroutine on the CmdService
 * singleton and reports through completed and failBreak. DownLoadTextureCond, made by
 * CreateCompleteCondition, polls those flags to end the wait or fail the chain.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class DownLoadTextureCond : ConditionModelBase
{
    public DownLoadTextureCmd cmd;
    public DownLoadTextureCond()
    {
    }

    protected override bool DoExecute()
    {
        return false;
    }

    /// <summary>
    /// failBreak is checked first because a failed download also sets completed; the other order
    /// would end a failure as a success.
    /// </summary>
    public override bool MoveNext()
    {
        if (this.cmd.failBreak)
        {
            this.SetFailedToBreak(true);
            return false;
        }
        if (this.cmd.completed)
            return false;
        return base.MoveNext();
    }
}

[ModelUniqAttribute((int)CmdId.DownLoadTextureCmd)]
public class DownLoadTextureCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string url;
    [ModelFieldUniqAttribute(1)]
    public string name;

    public bool completed;
    public bool failBreak;
    private Coroutine co;
    protected override void DoInit()
    {
        base.DoInit();
        completed = false;
        failBreak = false;
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        if (CheckExist())
        {
            completed = true;
            return;
        }
        // A download still running from an earlier run is stopped, so only one coroutine of this
        // instance writes the flags.
        if (co != null)
        {
            Singleton<CmdService>.instance.StopCoroutine(co);
        }
        co = Singleton<CmdService>.instance.StartCoroutine(DownLoadTexture());
    }



    IEnumerator DownLoadTexture()
    {
        // url and name are joined with no separator, so url must end with whatever divides it from
        // the name.
        WWW www = new WWW(url + name);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            SaveBytes(Path(name), www.bytes);
        }
        else
        {
            failBreak = true;
        }
        completed = true;
    }


    void SaveBytes(string fileFullname, byte[] data)
    {
        // An existing file is deleted first; otherwise the target directory is created if missing,
        // since FileMode.Create does not make folders.
        if (File.Exists(fileFullname))
        {
            File.Delete(fileFullname);
        }
        else if (!Directory.Exists(System.IO.Path.GetDirectoryName(fileFullname)))
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileFullname));
        }
        using (var fs=new FileStream(fileFullname, FileMode.Create))
        {
            using (var writer = new BinaryWriter(fs))
            {
                writer.Write(data);
                writer.Flush();
                writer.Close();
            }
            fs.Close();
        }
    }

    bool CheckExist()
    {
        if (File.Exists(Path(name)))
        {
            return true;
        }
        return false;
    }

    string Path(string name)
    {
        return AssetBundlePath._Instance.tempSandPath + name;
    }


    public override ConditionModelBase CreateCompleteCondition()
    {
        return new DownLoadTextureCond()
        {
            cmd = this,
        };
    }
}
