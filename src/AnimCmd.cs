/// <summary>
/// Commands that run on a body view, which is the parent cast to BodyViewModel. JSON-mapped
/// subtypes cover hits, one-shot sounds, item show and hide, and dissolve effects. Sound commands
/// request their audio pool in DoInit and try again in DoExecute if that request gave nothing. Show
/// and hide commands set the visible flag in DoInit, which replaces any deserialized value.
/// </summary>
public class AnimCmd : ActionCmdModel
{
    public BodyViewModel body { get { return (BodyViewModel)parent; } }
}

[JsonModel("hit_cmd")]
public class HitCmd : AnimCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();
    }
}

[JsonModel("sound_cmd")]
public class SoundCmd : AnimCmd
{
    [ModelField("path")]
    public string path;

    [ModelField("volume")]
    public float volume;
    ResPool mPool;
    void LoadRes()
    {
        mPool = PoolService.RequestAudio(path);
    }

    protected override void DoInit()
    {
        base.DoInit();
        LoadRes();
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // Returns before any loading when the game option turns effects off, so no sound plays.
        if (!LocalDataService.gGameOption.playEffect) return;
        // Retries the request here in case no pool was returned during DoInit.
        if (mPool == null)
            LoadRes();
        if (mPool != null)
        {
            var clip = mPool.asAudioClipAsset;
            if (clip != null)
            {
                // PlayOneShot lets several clips overlap on the same audio source, scaled by
                // volume.
                body.audioSrc.PlayOneShot(clip, volume);
            }
        }
    }

}

public class SetItemVisibleCmd : AnimCmd
{
    [ModelField("visible")]
    public bool visible;
    [ModelField("itemName")]
    public string itemName;
    public UnityEngine.GameObject obj;

    protected override void DoExecute()
    {
        base.DoExecute();
    }
}

[JsonModel("show_item_cmd")]
public class ShowItemCmd : SetItemVisibleCmd
{
    protected override void DoInit()
    {
        base.DoInit();
        // Runs after base init, so it replaces any visible value read from JSON.
        visible = true;
    }
}

[JsonModel("hide_item_cmd")]
public class HideItemCmd : SetItemVisibleCmd
{
    protected override void DoInit()
    {
        base.DoInit();
        visible = false;
    }
}

[JsonModel("dissolve_cmd")]
public class DissolveCmd : AnimCmd
{
    [ModelField("mat_path")]
    public string matPath;

    [ModelField("back")]
    public bool back;

    [ModelField("dissolve_time")]
    public float dissolveTime;

    protected override void DoExecute()
    {
        base.DoExecute();
        if (body == null)
            return;
        // Reuses an existing ActorDissolve component so repeated commands do not add more
        // components. The three settings are overwritten before _Init runs.
        var dissolve = body.GetComponent<ActorDissolve>();
        if (dissolve == null)
        {
            dissolve = body.gameObject.AddComponent<ActorDissolve>();
        }
        dissolve.dissolveMat_Path = matPath;
        dissolve.playBack = back;
        dissolve.time = dissolveTime;
        dissolve._Init();
    }
}
