using UnityEngine;

public class SkillWin_EvolutionSkillAdapterBoard : AdapterBase
{
}
