/*
 * Holds one marriage time slot received from the network: SetByNet copies the slot's id, times,
 * status and both names, then signals a change.
 */
using GameSprotoType;

[InstModel("conf_cli_social_marry_time", typeof(int), true)]
public class MarriageTimeModel : LiteModel
{
    public string startTime;
    public string endTime;
    public int timeState;
    public string maleName;
    public string femaleName;

    public void SetByNet(marry_time_info info)
    {
        cfgId = (int)info.id;
        startTime = info.begin_time_str;
        endTime = info.end_time_str;
        timeState = (int)info.status;
        maleName = info.player_name_male;
        femaleName = info.player_name_female;

        // Raised after every field is assigned, so listeners never read a half-updated slot.
        NotifyDatumChange();
    }
}
