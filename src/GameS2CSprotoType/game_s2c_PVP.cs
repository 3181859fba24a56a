/*
 * Defines five server-to-client PVP messages: two team records, a settlement with teams and
 * awards, a win flag, an id with an enter flag, and a list of sign-up entries. Each outer class is
 * itself a Sproto message and also nests a request class with the same fields, tags and
 * max_field_count, so the two shapes encode and decode the same way. Setters set presence bits in
 * has_field, encode writes only present fields, and the byte-array constructor decodes at once
 * while skipping unknown tags. Team and entry records are read with read_obj or read_obj_list and
 * written with write_obj.
 */
#pragma warning disable 1591, 0612, 3021

using System.Collections.Generic;

namespace GameS2CSprotoType
{
    /*
	 * 20v20请求数据提交
	 */
    public class game_s2c_20v20_info : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Mirror of the enclosing message, with the same two team fields at bits 0 and 1 and tags
        /// 1 and 2. Bytes produced by either class decode into the other with the same fields
        /// present.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Set to 3 although only bits 0 and 1 are used. This is request's own static, separate
            /// from the outer class's field of the same name.
            /// </summary>
            private static int max_field_count = 3;
            public request() : base(max_field_count)
            {

            }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }
            /// <summary>
            /// A nested Sproto record. read_obj&lt;pvp_team_info&gt; builds it during decode, and
            /// write_obj encodes it as a single field.
            /// </summary>
            private pvp_team_info _team_1;
            public pvp_team_info team_1
            {
                get { return this._team_1; }
                set { has_field.set_field(0, true); this._team_1 = value; }
            }
            public bool HasTeam_1
            {
                get { return has_field.has_field(0); }
            }
            private pvp_team_info _team_2;
            public pvp_team_info team_2
            {
                get { return this._team_2; }
                set { has_field.set_field(1, true); this._team_2 = value; }
            }
            public bool HasTeam_2
            {
                get { return has_field.has_field(1); }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        // Tag 1 maps to bit 0 and tag 2 to bit 1. Tag 0 has no case and goes to
                        // the default branch.
                        case 1:
                            team_1 = deserialize.read_obj<pvp_team_info>();
                            break;
                        case 2:
                            team_2 = deserialize.read_obj<pvp_team_info>();
                            break;
                                               
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes team_1 under tag 1, then team_2 under tag 2, each only if its bit is set.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (has_field.has_field(0))
                {
                    this.serialize.write_obj(team_1, 1);
                }
                if (has_field.has_field(1))
                {
                    this.serialize.write_obj(team_2, 2);
                }               
                return this.serialize.close();
            }
        }
        /// <summary>
        /// The outer message's own bitmap size, also 3; only bits 0 and 1 are ever set.
        /// </summary>
        private static int max_field_count = 3;
        public game_s2c_20v20_info() : base(max_field_count)
        {

        }
        public game_s2c_20v20_info(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private pvp_team_info _team_1;
        public pvp_team_info team_1
        {
            get { return this._team_1; }
            set { has_field.set_field(0, true); this._team_1 = value; }
        }
        public bool HasTeam_1
        {
            get { return has_field.has_field(0); }
        }
        private pvp_team_info _team_2;
        public pvp_team_info team_2
        {
            get { return this._team_2; }
            set { has_field.set_field(1, true); this._team_2 = value; }
        }
        public bool HasTeam_2
        {
            get { return has_field.has_field(1); }
        }
        /// <summary>
        /// Same routing as request.decode: tags 1 and 2 fill team_1 and team_2 and set bits 0 and
        /// 1.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        team_1 = deserialize.read_obj<pvp_team_info>();
                        break;
                    case 2:
                        team_2 = deserialize.read_obj<pvp_team_info>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Encodes the same way as request.encode, so an outer message and a request holding the
        /// same fields write the same tags in the same order.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {               
                this.serialize.write_obj(team_1, 1);
            }
            if (has_field.has_field(1))
            {                
                this.serialize.write_obj(team_2, 2);
            }          
            return this.serialize.close();
        }
    }

    /*
	 * 20v20结算提交
	 */
    public class game_s2c_20v20_result : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Settlement shape: two pvp_team_info2 records at tags 1 and 2 plus an award list at tag
        /// 3, held in bits 0 to 2. max_field_count is 4.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 4;
            public request() : base(max_field_count)
            {

            }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }
            private pvp_team_info2 _team_1;
            public pvp_team_info2 team_1
            {
                get { return this._team_1; }
                set { has_field.set_field(0, true); this._team_1 = value; }
            }
            public bool HasTeam_1
            {
                get { return has_field.has_field(0); }
            }
            private pvp_team_info2 _team_2;
            public pvp_team_info2 team_2
            {
                get { return this._team_2; }
                set { has_field.set_field(1, true); this._team_2 = value; }
            }
            public bool HasTeam_2
            {
                get { return has_field.has_field(1); }
            }
            /// <summary>
            /// Award entries use the GameSprotoType award_info record, the same type the award
            /// lists in the shop and carry messages hold.
            /// </summary>
            private List<GameSprotoType.award_info> _award_list;
            public List<GameSprotoType.award_info> award_list
            {
                get { return this._award_list; }
                set { has_field.set_field(2, true); this._award_list = value; }
            }
            public bool HasAward_list
            {
                get { return has_field.has_field(2); }
            }
            /// <summary>
            /// Reads the teams as single objects and the award list with read_obj_list. A message
            /// without tag 3 leaves award_list null and HasAward_list false.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 1:
                            team_1 = deserialize.read_obj<pvp_team_info2>();
                            break;
                        case 2:
                            team_2 = deserialize.read_obj<pvp_team_info2>();
                            break;
                        case 3:
                            award_list = deserialize.read_obj_list<GameSprotoType.award_info>();
                            break;                          
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// The award list goes through write_obj like the team objects, under tag 3, and only
            /// when bit 2 is set.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (has_field.has_field(0))
                {
                    this.serialize.write_obj(team_1, 1);
                }
                if (has_field.has_field(1))
                {
                    this.serialize.write_obj(team_2, 2);
                }
                if (has_field.has_field(2))
                {
                    this.serialize.write_obj(award_list, 3);
                }             
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Outer bitmap size, equal to request's; bits 0 to 2 are used.
        /// </summary>
        private static int max_field_count = 4;
        public game_s2c_20v20_result() : base(max_field_count)
        {

        }
        public game_s2c_20v20_result(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private pvp_team_info2 _team_1;
        public pvp_team_info2 team_1
        {
            get { return this._team_1; }
            set { has_field.set_field(0, true); this._team_1 = value; }
        }
        public bool HasTeam_1
        {
            get { return has_field.has_field(0); }
        }
        private pvp_team_info2 _team_2;
        public pvp_team_info2 team_2
        {
            get { return this._team_2; }
            set { has_field.set_field(1, true); this._team_2 = value; }
        }
        public bool HasTeam_2
        {
            get { return has_field.has_field(1); }
        }

        /// <summary>
        /// Can be set without any team. An award list alone encodes only tag 3.
        /// </summary>
        private List<GameSprotoType.award_info> _award_list;
        public List<GameSprotoType.award_info> award_list
        {
            get { return this._award_list; }
            set { has_field.set_field(2, true); this._award_list = value; }
        }
        public bool HasAward_list
        {
            get { return has_field.has_field(2); }
        }
        /// <summary>
        /// Same tag-to-property routing as request.decode, for tags 1 to 3.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        team_1 = deserialize.read_obj<pvp_team_info2>();
                        break;
                    case 2:
                        team_2 = deserialize.read_obj<pvp_team_info2>();
                        break;
                    case 3:
                        award_list = deserialize.read_obj_list<GameSprotoType.award_info>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Example: if only team_2 and award_list are set, bits 1 and 2 are on, so encode emits
        /// tags 2 and 3 and nothing for tag 1.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_obj(team_1, 1);
            }
            if (has_field.has_field(1))
            {
                this.serialize.write_obj(team_2, 2);
            }
            if (has_field.has_field(2))
            {
                this.serialize.write_obj(award_list, 3);
            }
            return this.serialize.close();
        }
    }

    /*
	* 1v1广播PVP结算场景
	*/
    public class game_s2c_1v1_result : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// A single boolean is_win at bit 0 and tag 1. max_field_count is 2.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 2;
            public request() : base(max_field_count)
            {

            }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }
            /// <summary>
            /// Starts as false before any decode, so is_win alone cannot tell a false value from an
            /// absent field; HasIs_win can.
            /// </summary>
            private bool _is_win;
            public bool is_win
            {
                get { return this._is_win; }
                set { has_field.set_field(0, true); this._is_win = value; }
            }
            public bool HasIs_win
            {
                get { return has_field.has_field(0); }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 1:
                            // read_boolean fills is_win, and the setter marks bit 0.
                            is_win = deserialize.read_boolean();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes is_win with write_boolean under tag 1 whenever bit 0 is set, even when the
            /// value is false.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (has_field.has_field(0))
                {
                    this.serialize.write_boolean(is_win, 1);
                }

                return this.serialize.close();
            }
        }
        /// <summary>
        /// Outer bitmap size, equal to request's; only bit 0 is used.
        /// </summary>
        private static int max_field_count = 2;
        public game_s2c_1v1_result() : base(max_field_count)
        {

        }
        public game_s2c_1v1_result(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private bool _is_win;
        public bool is_win
        {
            get { return this._is_win; }
            set { has_field.set_field(0, true); this._is_win = value; }
        }
        public bool HasIs_win
        {
            get { return has_field.has_field(0); }
        }
        /// <summary>
        /// Only tag 1 is stored. Tag 0 and all others go to read_unknow_data.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        is_win = deserialize.read_boolean();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Identical to request.encode. A message built with the empty constructor and no setter
        /// call encodes no fields.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_boolean(is_win, 1);
            }

            return this.serialize.close();
        }
    }

    /// <summary>
    /// Pairs an integer id with a boolean is_enter. Unlike the other PVP messages here, its tags
    /// start at 0, so bit numbers and tag numbers coincide.
    /// </summary>
    public class game_s2c_20v20_is_enter : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Same fields and tags as the outer class: id at tag 0 and is_enter at tag 1.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 2;
            public request() : base(max_field_count)
            {

            }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }
            private long _id;
            public long id
            {
                get { return this._id; }
                set { has_field.set_field(0, true); this._id = value; }
            }
            public bool HasId
            {
                get { return has_field.has_field(0); }
            }
            private bool _is_enter;
            public bool is_enter
            {
                get { return this._is_enter; }
                set { has_field.set_field(1, true); this._is_enter = value; }
            }
            public bool HasIs_enter
            {
                get { return has_field.has_field(1); }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        // Tag 0 is read here, while the 20v20 info and result messages pass it to
                        // read_unknow_data.
                        case 0:
                            id = deserialize.read_integer();
                            break;
                        case 1:
                            is_enter = deserialize.read_boolean();
                            break;

                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Emits id under tag 0 before is_enter under tag 1, each guarded by its own bit.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (has_field.has_field(0))
                {
                    this.serialize.write_integer(id, 0);
                }
                if (has_field.has_field(1))
                {
                    this.serialize.write_boolean(is_enter, 1);
                }
               
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Outer bitmap size; bits 0 and 1 are both used, unlike the larger sizes in the 20v20 info
        /// and result messages.
        /// </summary>
        private static int max_field_count = 2;
        public game_s2c_20v20_is_enter() : base(max_field_count)
        {

        }
        public game_s2c_20v20_is_enter(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private long _id;
        public long id
        {
            get { return this._id; }
            set { has_field.set_field(0, true); this._id = value; }
        }
        public bool HasId
        {
            get { return has_field.has_field(0); }
        }
        private bool _is_enter;
        public bool is_enter
        {
            get { return this._is_enter; }
            set { has_field.set_field(1, true); this._is_enter = value; }
        }
        public bool HasIs_enter
        {
            get { return has_field.has_field(1); }
        }
        /// <summary>
        /// Same routing as request.decode: tag 0 fills id and tag 1 fills is_enter.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0:
                        id = deserialize.read_integer();
                        break;
                    case 1:
                        is_enter = deserialize.read_boolean();
                        break;

                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Writes the same tags in the same order as request.encode.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_integer(id, 0);
            }
            if (has_field.has_field(1))
            {
                this.serialize.write_boolean(is_enter, 1);
            }
           
            return this.serialize.close();
        }
    }

    //10v10赛程一览
    public class game_s2c_20v20_sign_list : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Wraps a single list of pvp_20_sign_info records at bit 0 and tag 1. Any tag 0 on the
        /// wire is skipped.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 2;
            public request() : base(max_field_count)
            {

            }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }
            /// <summary>
            /// Decode assigns the list returned by read_obj_list here. A caller's assignment stores
            /// the given list object.
            /// </summary>
            private List<pvp_20_sign_info> _list;
            public List<pvp_20_sign_info> list
            {
                get { return this._list; }
                set { has_field.set_field(0, true); this._list = value; }
            }
            public bool HasList
            {
                get { return has_field.has_field(0); }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 1:
                            list = deserialize.read_obj_list<pvp_20_sign_info>();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes the whole list as one object-list field under tag 1.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (has_field.has_field(0))
                {
                    this.serialize.write_obj(list, 1);
                }

                return this.serialize.close();
            }
        }
        /// <summary>
        /// Outer bitmap size, equal to request's; only bit 0 is used.
        /// </summary>
        private static int max_field_count = 2;
        public game_s2c_20v20_sign_list() : base(max_field_count)
        {

        }
        public game_s2c_20v20_sign_list(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private List<pvp_20_sign_info> _list;
        public List<pvp_20_sign_info> list
        {
            get { return this._list; }
            set { has_field.set_field(0, true); this._list = value; }
        }
        public bool HasList
        {
            get { return has_field.has_field(0); }
        }
        /// <summary>
        /// Reads only tag 1 into list; all other tags are skipped.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        list = deserialize.read_obj_list<pvp_20_sign_info>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// list is the outer message's only field. With HasList false, only open and close run on
        /// the stream.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_obj(list, 1);
            }
            return this.serialize.close();
        }
    }

}
#pragma warning restore 1591, 0612, 3021
