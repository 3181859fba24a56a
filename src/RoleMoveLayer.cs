/// <summary>
/// Defines move states 0 to 4 with masks of 1 shifted by each index. Default has no mask.
/// gComSkillBreakMask combines Turn, Stand and Shift: 4 + 2 + 16 = 22. gMoveSkillBreakMask adds
/// Move, which gives 30. Init names all five states.
/// </summary>
public class RoleMoveLayer : LayerBase<RoleMoveStruct>
{
    public const string cDefault = "Default";
    public const string cStand = "Stand";
    public const string cTurn = "Turn";
    public const string cMove = "Move";
    public const string cShift = "Shift";

    public const int gDefault = 0;
    public const int gStand = 1;
    public const int gTurn = 2;
    public const int gMove = 3;
    public const int gShift = 4;

    public const int gStandMask =  1 << gStand;
    public const int gTurnMask = 1 << gTurn;
    public const int gMoveMask = 1 << gMove;
    public const int gShiftMask = 1 << gShift;

    public const int gComSkillBreakMask = gTurnMask | gStandMask | gShiftMask;
    public const int gMoveSkillBreakMask = gTurnMask | gStandMask | gMoveMask | gShiftMask;

    public static void Init()
    {
        SetLayerName(gDefault, cDefault);
        SetLayerName(gStand, cStand);
        SetLayerName(gTurn, cTurn);
        SetLayerName(gMove, cMove);
        SetLayerName(gShift, cShift);
    }
}
