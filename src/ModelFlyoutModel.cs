/*
 * Flyout settings with a percent chance and min/max ranges; UpdateValue rolls the chance and, when
 * it succeeds, picks one distance, height and time.
 */
using UnityEngine;

[System.Serializable]
[JsonModel("model_fly_out")]
public class ModelFlyoutModel : LiteModelBase
{
    [ModelField("random")]
    public float random;
    [ModelField("dis_min")]
    public float disMin = 3;
    [ModelField("dis_max")]
    public float disMax = 5;
    [ModelField("height_min")]
    public float heightMin = 1;
    [ModelField("height_max")]
    public float heightMax = 2;
    [ModelField("time_min")]
    public float timeMin = 0.2f;
    [ModelField("time_max")]
    public float timeMax = 0.4f;
    [ModelField("gravity")]
    public float gravity = 20;

    public ModelFlyoutModel()
    {
    }

    public bool valid { get; private set; }

    public float finalDis { get; private set; }

    public float finalHeight { get; private set; }

    public float finalTime { get; private set; }

    public void UpdateValue()
    {
        // random is compared as a truncated percent against an int roll from 0 to 99, so random 30
        // passes on 31 values; a failed roll leaves the previous final values unchanged.
        valid = random > 0 && UnityEngine.Random.Range(0, 100) <= (int)random;
        if (!valid)
        {
            return;
        }
        // One shared rate moves all three values together: rate 0.5 with the defaults gives
        // distance 4, height 1.5 and time 0.3.
        float rate = UnityEngine.Random.Range(0, 1.0f);
        finalDis = disMin + (disMax - disMin) * rate;
        finalHeight = heightMin + (heightMax - heightMin) * rate;
        finalTime = timeMin + (timeMax - timeMin) * rate;
    }
}
