/// <summary>
/// Row data for one learnable skill: the skill itself, whether it is already learned, whether the
/// package can pay for it, and how many skill books are held.
/// </summary>
public class PetLearnSkill:LiteModelBase {
    public PlayerSkillModel skillModel;
    public bool isLearn;
    public bool packageIsExistSKillBook;
    public int skillBookCount;
}
