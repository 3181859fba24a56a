/*
 * Carries a single list of pvp_player_info entries as a Sproto message. The player_list setter
 * flags has_field slot 0. encode writes the list under wire tag 1 with write_obj, and decode, run
 * by the byte-array constructor, reads it back with read_obj_list. The nested request class uses
 * the same layout with its own state.
 */
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType {
    public class game_s2c_update_pvp_ready_status : SprotoTypeBase {
        /// <summary>
        /// There is one field, at wire tag 1, so the base gets 2.
        /// </summary>
        private static int max_field_count = 2;

        /// <summary>
        /// pvp_player_info is named without the GameSprotoType prefix that sibling messages use for
        /// their nested types.
        /// </summary>
        private List<pvp_player_info> _player_list;
        public game_s2c_update_pvp_ready_status() : base(max_field_count) {}
        public game_s2c_update_pvp_ready_status(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }

        public List<pvp_player_info> player_list {
        set {
                    // The setter keeps the caller's list reference, so adding or removing players
                    // afterwards changes what encode sends. Null or an empty list still flags slot
                    // 0.
                    this.has_field.set_field(0, true);
            _player_list = value;
            }
        get {
            return _player_list;
        }
        }
        
        public bool HasPlayer_list {
            get {
                return has_field.has_field(0);
            }
        }

        protected override void decode () {
            int tag = -1;
            // A tag-1 value replaces the whole list. Other tags are skipped with read_unknow_data.
            while(-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.player_list = this.deserialize.read_obj_list<pvp_player_info> ();
                    break;
                default:
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        } 

        public override int encode (SprotoStream stream){
            this.serialize.open (stream);
            if(this.has_field.has_field(0)) {
                this.serialize.write_obj<pvp_player_info> (this.player_list, 1);
            }

            return this.serialize.close ();
        }

        /// <summary>
        /// This is a separate copy of the enclosing layout; its player_list is held apart from any
        /// outer instance.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 2;
            private List<pvp_player_info> _player_list;

            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }

            public List<pvp_player_info> player_list {
            set {
                        this.has_field.set_field(0, true);
                _player_list = value;
                }
            get {
                return _player_list;
            }
            }
            public bool HasPlayer_list {
                get {
                    return has_field.has_field(0);
                }
            }

            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.player_list = this.deserialize.read_obj_list<pvp_player_info> ();
                        break;
                    default:
                        this.deserialize.read_unknow_data ();
                        break;
                    }
                }
            } 

            public override int encode (SprotoStream stream){
                this.serialize.open (stream);
                if(this.has_field.has_field(0)) {
                    this.serialize.write_obj<pvp_player_info> (this.player_list, 1);
                }

                return this.serialize.close ();
            }

        }
    }
}
