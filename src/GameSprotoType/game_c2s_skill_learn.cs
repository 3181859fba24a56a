/*
 * Defines the Sproto message classes for game_c2s_skill_learn. The outer class and its nested
 * request carry one long skillid on slot 0 and tag 0. The nested response returns errno, skill_id
 * and a string list err_args, in has_field slots 0, 1, 2 and wire tags 0, 1, 99, so only err_args
 * has a tag that differs from its slot. Setters mark presence, encode writes marked fields only,
 * and the byte-array constructors decode immediately.
 */
using System;
using System.Collections.Generic;
using Sproto;


namespace GameSprotoType {
    public class game_c2s_skill_learn : SprotoTypeBase {
        static int max_field_count = 1;
        /// <summary>
        /// skillid is 0 until set, so check HasSkillid before treating 0 as a supplied value.
        /// </summary>
        long _skillid;
        public game_c2s_skill_learn() : base(max_field_count) {
        }
        public game_c2s_skill_learn(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }
        public long skillid {
            get { return _skillid; }
            set {
                base.has_field.set_field (0, true);
                _skillid = value;
            }
        }
        public bool HasSkillid {
            get { return base.has_field.has_field (0); }
        }
        protected override void decode() {
            Int32 tag = -1;
            // Tag 0 goes to skillid through its setter, and the loop ends at the -1 from read_tag.
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 : 
                {
                    skillid = this.deserialize.read_integer();
                    break;
                }
                default : 
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        }
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            // An instance whose skillid was never set encodes with no fields.
            if (base.has_field.has_field (0)) {
                this.serialize.write_integer (skillid, 0);
            }
            return this.serialize.close ();
        }
        #region nest type
        /// <summary>
        /// Same single field and tag as the outer class.
        /// </summary>
        public class request : SprotoTypeBase {
            static int max_field_count = 1;
            long _skillid;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                // Decoding in the constructor means the caller never needs to call decode.
                this.decode ();
            }
            public long skillid {
                get { return _skillid; }
                set {
                    base.has_field.set_field (0, true);
                    _skillid = value;
                }
            }
            public bool HasSkillid {
                get { return base.has_field.has_field (0); }
            }
            protected override void decode() {
                Int32 tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 : 
                    {
                        skillid = this.deserialize.read_integer();
                        break;
                    }
                    default : 
                        this.deserialize.read_unknow_data ();
                        break;
                    }
                }
            }
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (base.has_field.has_field (0)) {
                    this.serialize.write_integer (skillid, 0);
                }
                return this.serialize.close ();
            }
        }
        /// <summary>
        /// For example, a reply with tags 0 and 1 but no 99 sets HasErrno and HasSkill_id, while
        /// HasErr_args stays false and err_args stays null.
        /// </summary>
        public class response : SprotoTypeBase {
            static int max_field_count = 4;
            long _errno;
            long _skill_id;
            List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }
            public long errno {
                get { return _errno; }
                set {
                    base.has_field.set_field (0, true);
                    _errno = value;
                }
            }
            /// <summary>
            /// HasErrno separates an errno sent as 0 from one that was never set.
            /// </summary>
            public bool HasErrno {
                get { return base.has_field.has_field (0); }
            }
            /// <summary>
            /// Slot 1 on tag 1, and it reads as 0 when unset.
            /// </summary>
            public long skill_id {
                get { return _skill_id; }
                set {
                    base.has_field.set_field (1, true);
                    _skill_id = value;
                }
            }
            public bool HasSkill_id {
                get { return base.has_field.has_field (1); }
            }
            public List<string> err_args {
                get { return _err_args; }
                set {
                    base.has_field.set_field (2, true);
                    _err_args = value;
                }
            }
            public bool HasErr_args {
                get { return base.has_field.has_field (2); }
            }
            protected override void decode() {
                Int32 tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 : 
                    {
                        errno = this.deserialize.read_integer();
                        break;
                    }
                    case 1 : 
                    {
                        skill_id = this.deserialize.read_integer();
                        break;
                    }
                    case 99 : 
                    {
                        // The list comes from read_string_list and is stored in slot 2, replacing
                        // any earlier one.
                        err_args = this.deserialize.read_string_list();
                        break;
                    }
                    default : 
                        // Tags other than 0, 1 and 99 are skipped, not stored.
                        this.deserialize.read_unknow_data ();
                        break;
                    }
                }
            }
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (base.has_field.has_field (0)) {
                    this.serialize.write_integer (errno, 0);
                }
                if (base.has_field.has_field (1)) {
                    // Written under tag 1, the same number decode reads into skill_id.
                    this.serialize.write_integer (skill_id, 1);
                }
                if (base.has_field.has_field (2)) {
                    // err_args is written last with tag 99, after tags 0 and 1.
                    this.serialize.write_string (err_args, 99);
                }
                return this.serialize.close ();
            }
        }
        #endregion
    }
}
