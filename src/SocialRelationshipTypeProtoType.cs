/// <summary>
/// Relation codes of the social protocol (0 none, 1 friend, 2 enemy, 3 anti, 4 stranger) that are
/// named in code.
/// </summary>
public enum SocialRelationshipTypeProtoType
{
    FRIEND_STRANGER = 4,
}
