/// <summary>
/// Defines four camp indices, Npc 0, Ogre 1, Player 2 and Third 3, with masks 1, 2, 4 and 8. Init
/// registers their names through SetLayerName. IsOgre treats both Ogre and Third as ogre camps, so
/// IsOgre(3) is true and IsOgre(2) is false.
/// </summary>
public class RoleCampLayer : LayerBase<RoleCampStruct>
{
    public const string cNpc = "Npc";
    public const string cOgre = "Ogre";
    public const string cPlayer = "Player";
    public const string cThird = "Third";

    public const int gNpc = 0;
    public const int gOgre = 1;
    public const int gPlayer = 2;
    public const int gThird = 3;

    public const int gNpcMask = 1 << (int)gNpc;
    public const int gOgreMask = 1 << (int)gOgre;
    public const int gPlayerMask = 1 << (int)gPlayer;
    public const int gThirdMask = 1 << (int)gThird;

    public static void Init()
    {
        SetLayerName(gNpc, cNpc);
        SetLayerName(gOgre, cOgre);
        SetLayerName(gPlayer, cPlayer);
        SetLayerName(gThird, cThird);
    }

    public static bool IsOgre(int camp)
    {
        return (camp == gOgre || camp == gThird);
    }

    public static int GetEnemy(int camp)
    {
        var allMask = int.MaxValue;

        var selfMask = (1 << camp) | gNpcMask | gOgreMask | gPlayerMask | gThirdMask;

        selfMask = ~selfMask;

        return allMask & selfMask;
    }

}
