/// <summary>
/// Defines role ability indices 0 to 9, each with a bit mask of 1 shifted by its index.
/// gDefaultMask combines Moveable, Skillable, NormalSkillable and BeMove: 1 + 2 + 32 + 512 = 547.
/// Several abilities are therefore tested or granted with one integer. Init registers display names
/// through SetLayerName for indices 0 to 6. Indices 7 to 9 keep their masks but receive no name.
/// </summary>
public class RoleAbilityLayer : LayerBase<RoleAbilityStruct>
{
    public const string cMoveable = "cMoveable";
    public const string cSkillable = "cSkillable";
    public const string cPHYImmune = "cPHYImmune";
    public const string cMAGImmune = "cMAGImmune";
    public const string cUseItemable = "cUseItemable";
    public const string cNormalSkillable = "cNormalSkillable";
    public const string cInvincible = "cInvincible";

    public const int gMoveable = 0;
    public const int gSkillable = 1;
    public const int gPHYImmune = 2;
    public const int gMAGImmune = 3;
    public const int gUseItemable = 4;
    public const int gNormalSkillable = 5;
    public const int gInvincible = 6;
    public const int gHide = 7;
    public const int gGuanZhan = 8;
    public const int gBeMove = 9;

    public const int gMoveableMask = 1 << (int)gMoveable;
    public const int gSkillableMask = 1 << (int)gSkillable;
    public const int gPHYImmuneMask = 1 << (int)gPHYImmune;
    public const int gMAGImmuneMask = 1 << (int)gMAGImmune;
    public const int gUseItemableMask = 1 << (int)gUseItemable;
    public const int gNormalSkillableMask = 1 << (int)gNormalSkillable;
    public const int gInvincibleMask = 1 << (int)gInvincible;
    public const int gHideMask = 1 << (int)gHide;
    public const int gGuanZhanMask = 1 << (int)gGuanZhan;
    public const int gBeMoveMask = 1 << (int)gBeMove;

    public const int gDefaultMask = gMoveableMask | gSkillableMask | gNormalSkillableMask | gBeMoveMask;

    public static void Init()
    {
        SetLayerName(gMoveable, cMoveable);
        SetLayerName(gSkillable, cSkillable);
        SetLayerName(gPHYImmune, cPHYImmune);
        SetLayerName(gMAGImmune, cMAGImmune);
        SetLayerName(gUseItemable, cUseItemable);
        SetLayerName(gNormalSkillable, cNormalSkillable);
        SetLayerName(gInvincible, cInvincible);
    }
}
