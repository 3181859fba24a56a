/*
 * One row of the exam rank list, keyed by role uid and filled from a server rank entry.
 */
using UnityEngine;
using GameSprotoType;

[InstModelAttribute("QuestionRankModel" ,typeof(string))]
public class QuestionRankModel : ModelBase
{

    public string playerName;
	public int selIdx;
    public bool isRight;
    public int score;
    public int rank; // 0 -1--
    public bool isSelfInList;


    public void SetElseUpdateData(question_rank data,int rank)
    {
        // Marks the row as the player's own by comparing its name with the controlled object's
        // name.
        isSelfInList = ZoneObjectService.SelfObject.cName == data.player_name;
        this.uid = data.role_uid;
        this.rank = rank;
        this.playerName = data.player_name;
		this.selIdx     = (int)data.player_selection;
        this.isRight = data.is_correct;
        this.score = (int)data.score;
    }


}
