/*
 * Maps a gang applicant entry from the server onto the model. The player score is kept as
 * playerFight, and the career id is resolved to its career definition.
 */
using GameSprotoType;
/// <summary>
/// 帮会申请者数据模型
/// </summary>
[InstModel("conf_cli_gang_apply_member", typeof(string))]
public class PlayerGangApplyMemberModel : ModelBase
{
    public int playerCareer;
    public int playerFight;
    public string playerName;
    public CareerDef careerDef;

    public void SetElseUpdateData(league_apply_info data)
    {
        this.uid = data.role_uid;
        this.level = (int)data.level;
        this.playerName = data.player_name;
        this.playerCareer = (int)data.player_career;
        this.playerFight = (int)data.player_score;
        this.careerDef = SysDefService.GetCareerById(this.playerCareer);
    }
}
