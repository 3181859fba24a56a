/*
 * Weighted idle animation entry. BodyPrefab.InitIdleRate normalizes rate and sets rateAtIdx as a
 * cumulative bound for RandomIdle, and interval returns a random wait between intervalMin and
 * intervalMax.
 */
using UnityEngine;

[System.Serializable]
[JsonModel("model_anim_idle_rate")]
public class ModelAnimIdleRateModel : LiteModelBase
{
    [ModelField("name")]
    public string name;

    public float rateAtIdx;
    [ModelField("rate")]
    public float rate = 30;
    [ModelField("interval_min")]
    public float intervalMin = 3;
    [ModelField("interval_max")]
    public float intervalMax = 6;

    public ModelAnimIdleRateModel()
    {
    }

    public float interval
    {
        get
        {
            return UnityEngine.Random.Range(intervalMin, intervalMax);
        }
    }

    /// <summary>
    /// Overwrites rate in place: rate 30 of a total of 60 becomes 50, and after a previous bound of
    /// 25, rateAtIdx becomes 75.
    /// </summary>
    public void Adjust(float total, float lastRateAtIdx)
    {
        rate = rate / total * 100;
        rateAtIdx = rate + lastRateAtIdx;
    }

    public bool RandomAtThis(float random)
    {
        return random <= rateAtIdx;
    }
}
