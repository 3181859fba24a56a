/*
 * Named sound with an integer rate that BodyPrefab.RandomSound compares against a roll from 0 to
 * 99.
 */
using UnityEngine;

[System.Serializable]
[JsonModel("model_sound_rate")]
public class ModelSoundRateModel : LiteModelBase
{
    [ModelField("name")]
    public string name;
    [ModelField("rate")]
    public int rate;

    public ModelSoundRateModel()
    {
    }
}
