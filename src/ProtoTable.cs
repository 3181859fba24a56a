namespace ProtoTable
{
    /// <summary>
    /// Values of the skill sheet's columns.
    /// </summary>
    public class SkillTable
    {
        /// <summary>
        /// Whose skill it is (skill_type): 1 players', 2 monsters', 4 pets'.
        /// </summary>
        public enum eSkillType
        {
            /// <summary>
            /// Skills of the player's careers.
            /// </summary>
            SKILL_ACTIVE = 1,
            /// <summary>
            /// Skills pets learn and use.
            /// </summary>
            SKILL_PET = 4,
        }

        /// <summary>
        /// How a skill acts (act_type): 1 used actively, 2 passive.
        /// </summary>
        public enum eActType
        {
            SKILL_ATTACK_OR_STATUS = 1,
            /// <summary>
            /// Works on its owner by itself (passive).
            /// </summary>
            SKILL_SELF = 2,
        }
    }
}
