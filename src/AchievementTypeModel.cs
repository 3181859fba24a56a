/*
 * Holds an achievement category's current and maximum score and gives them as a "current/max"
 * string or a fraction from 0 to 1.
 */
using UnityEngine;
[CSVModel("conf_cli_achievement_achievement")]
public class AchievementTypeModel : GameMenuItem
{
    public int maxScores;
    public int currentScores;

    public string GetProgressNumber()
    {
        return (this.currentScores).ToString() + "/" + (this.maxScores).ToString();
    }

    public float GetValue()
    {
        // A zero maximum gives 0 instead of dividing by zero.
        if (this.maxScores == 0)
        {
            return 0;
        }
        float temp = this.currentScores * 1f / this.maxScores * 1f;
        return temp;
    }
}
