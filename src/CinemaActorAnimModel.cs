/*
 * Record of one timed animation call: a time, a function name, and int, float and string
 * parameters.
 */
using UnityEngine;

[JsonModel("cinema_actorAnim_model")]
public class CinemaActorAnimModel : LiteModelBase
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
}
