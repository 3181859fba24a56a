/*
 * Carries a league skill change that either adds or changes one league_skill object or names a
 * skill id to delete, and converts it to and from Sproto bytes. Each property setter sets a
 * presence bit in has_field. decode assigns fields through those setters, so every decoded field
 * reads as present, and encode writes only the fields whose bit is set. The nested request class
 * has the same fields, tags and logic.
 */
using Sproto;
using GameSprotoType;

namespace GameS2CSprotoType
{
    public class game_s2c_update_league_skill : SprotoTypeBase
    {
        /// <summary>
        /// Sizes the presence bit set. The two fields use bits 0 and 1, which differ from their
        /// wire tags 1 and 2.
        /// </summary>
        private static int max_field_count = 3;

        private GameSprotoType.league_skill _league_skill;
        private long _del_skill_id;
        /// <summary>
        /// Empty message for filling in before sending: no presence bit is set, so encode on a
        /// fresh instance writes no fields.
        /// </summary>
        public game_s2c_update_league_skill() : base(max_field_count) { 
        }
        /// <summary>
        /// Hands the bytes to the base, then decode walks them and assigns each known field through
        /// its setter.
        /// </summary>
        public game_s2c_update_league_skill(byte[] buffer) : base(max_field_count, buffer) { 
            decode ();
        }

        //  social data
        //  基本业务模块技能更改(新增/修改)
        //  unit: league_skill
        public GameSprotoType.league_skill league_skill {
            set {
                // Assigning marks the field present, even when the value is null.
                has_field.set_field (0, true);
                _league_skill = value;
            }
            get {
                return _league_skill;
            }
        }

        public bool HasLeague_skill {
            get{
                return has_field.has_field (0);
            }
        }

        //  删除技能
        //  unit: integer
        public long del_skill_id {
            set {
                has_field.set_field (1, true);
                _del_skill_id = value;
            }
            get {
                return _del_skill_id;
            }
        }

        /// <summary>
        /// Tells an absent id from an explicit zero: while unset, del_skill_id reads 0 and this
        /// reads false.
        /// </summary>
        public bool HasDel_skill_id {
            get{
                return has_field.has_field (1);
            }
        }

        protected override void decode ()
        { 
            int tag = -1;
            // read_tag returns -1 once no fields remain, which ends the loop. Tags may arrive in
            // any order, and a repeated tag overwrites the earlier value.
            while ((tag = deserialize.read_tag ()) != -1) {
                switch (tag) {

                // Wire tag 1 feeds presence bit 0 and tag 2 feeds bit 1. Tag 0 and every other tag
                // fall to the default branch.
                case 1 :
                    league_skill = deserialize.read_obj<GameSprotoType.league_skill> ();
                    break;
                case 2 :
                    del_skill_id = deserialize.read_integer ();
                    break;

                default :
                    // Consumes the field's data and drops it, so the next read_tag starts at the
                    // following field.
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }

        public override int encode (SprotoStream stream)
        { 
            serialize.open (stream);
            // Presence is checked by bit but written under the wire tag, so bit 0 goes out as tag
            // 1 and bit 1 as tag 2, matching decode.
            if (has_field.has_field (0)) {
                serialize.write_obj (league_skill, 1);
            }

            if (has_field.has_field (1)) {
                serialize.write_integer (del_skill_id, 2);
            }

            // Returns whatever serialize.close reports for the finished message.
            return serialize.close ();
        }

        /// <summary>
        /// Same layout as the outer type: bits 0 and 1 carried on wire tags 1 and 2.
        /// </summary>
        public class request : SprotoTypeBase
        { 
            private static int max_field_count = 3;

            private GameSprotoType.league_skill _league_skill;
            private long _del_skill_id;
            public request() : base(max_field_count) { 
            }
            public request(byte[] buffer) : base(max_field_count, buffer) { 
                decode ();
            }

            //  social data
            //  基本业务模块技能更改(新增/修改)
            //  unit: league_skill
            public GameSprotoType.league_skill league_skill {
                set {
                    has_field.set_field (0, true);
                    _league_skill = value;
                }
                get {
                    return _league_skill;
                }
            }

            public bool HasLeague_skill {
                get{
                    return has_field.has_field (0);
                }
            }

            //  删除技能
            //  unit: integer
            public long del_skill_id {
                set {
                    has_field.set_field (1, true);
                    _del_skill_id = value;
                }
                get {
                    return _del_skill_id;
                }
            }

            public bool HasDel_skill_id {
                get{
                    return has_field.has_field (1);
                }
            }

            protected override void decode ()
            { 
                int tag = -1;
                while ((tag = deserialize.read_tag ()) != -1) {
                    switch (tag) {

                    case 1 :
                        league_skill = deserialize.read_obj<GameSprotoType.league_skill> ();
                        break;
                    case 2 :
                        del_skill_id = deserialize.read_integer ();
                        break;

                    default :
                        deserialize.read_unknow_data ();
                        break;
                    }
                }
            }

            public override int encode (SprotoStream stream)
            { 
                serialize.open (stream);
                if (has_field.has_field (0)) {
                    serialize.write_obj (league_skill, 1);
                }

                if (has_field.has_field (1)) {
                    serialize.write_integer (del_skill_id, 2);
                }

                return serialize.close ();
            }

        }
    }
}
