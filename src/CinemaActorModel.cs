/*
 * Config record mapping string keys from anim_evts to lists of CinemaActorAnimModel entries.
 */
using UnityEngine;
using System.Collections.Generic;

[JsonModel("cinema_actor_cfg")]
public class CinemaActorModel : LiteModelBase
{
    [ModelDictField("anim_evts", typeof(string), typeof(List<CinemaActorAnimModel>))]
    public Dictionary<string, List<CinemaActorAnimModel>> animEvts;
}
