/*
 * Buff command that holds a shader path read from the "shader" field; execute and undo run only
 * the ActorCmd base steps, and valid checks only that an actor exists.
 */
using UnityEngine;

[JsonModel("buff_replace_shader_cmd")]
public class BuffReplaceShaderCmd : ActorCmd
{
    [ModelField("shader")]
    public string shaderPath;

    public BuffReplaceShaderCmd()
        : base()
    {

    }

    private bool valid
    {
        get
        {
            return actor != null;
        }
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        if (!valid)
        {
            return;
        }
    }

    protected override void DoUnexecute()
    {
        base.DoUnexecute();
    }
}
