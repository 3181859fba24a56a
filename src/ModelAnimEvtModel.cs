/*
 * One configured animation event; BodyPrefab.InitEvt turns it into a Unity AnimationEvent, reads
 * time as a fraction of clip length, and stores a created param when cmdParam is set.
 */
using UnityEngine;

[JsonModel("model_anim_evt")]
public class ModelAnimEvtModel : LiteModelBase
{
    [ModelField("time")]
    public float time;
    [ModelField("func")]
    public string func;
    [ModelField("iparam")]
    public int iParam;
    [ModelField("fparam")]
    public float fParam;
    [ModelField("sparam")]
    public string sParam;
    [ModelSubModelField("oparam")]
    public CmdBaseModel cmdParam;

    public AnimEvtParam param;

    public ModelAnimEvtModel()
    {
    }
}
