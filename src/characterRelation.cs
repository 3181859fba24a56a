/// <summary>
/// Relation of a role to the player, read as bit flags: 2 enemy, 4 friend, 8 teammate; a teammate
/// can also be a friend or an enemy (friend_team, enemy_team). nil is 0, no relation.
/// </summary>
public enum characterRelation
{
    nil = 0,
    self = 1,                   //自己
    enemy = 2,                  //敌人
    friend = 4,                 //友好
    teammate = 8,               //队友
    unselectable = 16,          //不可选
    enemy_team = enemy | teammate,
    friend_team = friend | teammate,
}
