/*
 * Defines the Sproto message types for a set of client-to-server calls about gems placed in
 * equipment slots and holes, gem storage, a list request and two data-sync requests. Each outer
 * class and its nested request declare the same fields with the same tags, and a nested response
 * holds the reply; every response except the one for sync_player carries errno and err_args.
 * Property setters store the value and turn on a presence bit in the base class has_field. encode
 * writes only the fields whose bit is on, each under its wire tag. The byte[] constructor runs
 * decode, which reads tags until read_tag yields -1 and sends each value back through the same
 * setters, and because presence index and wire tag can differ, the decode switch and the encode
 * checks must be kept paired by hand.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType{
    // 宝石合成
    public class game_c2s_stone_compose : SprotoTypeBase {
    /// <summary>
    /// Passed to the base constructor as the field count for presence tracking; the setters below
    /// use only indices 0 and 1.
    /// </summary>
    private static int max_field_count = 2;
    private string _stone_guid;
    private long _compose_type;
        /// <summary>
        /// An empty message: no presence bits are set, so encode on a fresh instance writes no
        /// fields until properties are assigned.
        /// </summary>
        public game_c2s_stone_compose() : base(max_field_count) {
        }
        /// <summary>
        /// The base constructor receives the buffer first, so decode is called only after the base
        /// has prepared deserialize; decode then fills the fields through their setters.
        /// </summary>
        public game_c2s_stone_compose(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }
        
        /// <summary>
        /// The setter marks index 0 as present whatever the value, including null or an empty
        /// string, and nothing shown here clears the bit again, so once assigned the field is
        /// always encoded.
        /// </summary>
        public string stone_guid {
        set { 
                this.has_field.set_field(0, true);
                this._stone_guid = value;
            } 
            get { 
                return _stone_guid; 
            }
        }
        
        /// <summary>
        /// Reports the presence bit, not whether the value is non-null; an instance decoded from
        /// bytes without tag 0 answers false even though the getter returns null in both cases.
        /// </summary>
        public bool HasStone_guid {
            get {
                return this.has_field.has_field(0);
            }
        }

        /// <summary>
        /// The getter returns 0 when the field was never set, so callers must read HasCompose_type
        /// to tell an explicit 0 from an absent value.
        /// </summary>
        public long compose_type {
        set { 
                this.has_field.set_field(1, true);
                this._compose_type = value;
            } 
            get { 
                return _compose_type; 
            }
        }
        
        public bool HasCompose_type {
            get {
                return this.has_field.has_field(1);
            }
        }
        
        /// <summary>
        /// Runs once per buffer constructor call. Each pass reads one tag, dispatches on it and
        /// stops when read_tag returns -1. Values are assigned through the public setters, so every
        /// recognised tag also sets its presence bit.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                // Wire tag 0 maps to presence index 0 here, and tag 1 to index 1, so in this class
                // the tag and the index match.
                case 0 :
                        this.stone_guid = this.deserialize.read_string();
                        break;
                case 1 :
                        this.compose_type = this.deserialize.read_integer();
                        break;
                // Unrecognised tags are consumed and discarded, so a buffer holding extra fields
                // still decodes and only the known ones are kept.
                default :
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// open binds the serializer to the stream, and each present field is then written under
        /// its tag. A field whose bit is off is skipped entirely, not written as a default.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if(this.has_field.has_field(0)) {
                 this.serialize.write_string(this.stone_guid,0);
            }
            if(this.has_field.has_field(1)) {
                 this.serialize.write_integer(this.compose_type,1);
            }
            // The int from close is passed straight back to the caller of encode.
            return this.serialize.close();
        }

    	///<summary>
        /// 宝石合成 m_协议标识
        ///</summary>
        public class request : SprotoTypeBase {
        private static int max_field_count = 2;
        private string _stone_guid;
        private long _compose_type;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            public string stone_guid {
            set { 
                    this.has_field.set_field(0, true);
                    this._stone_guid = value;
                } 
                get { 
                    return _stone_guid; 
                }
            }
            
            public bool HasStone_guid {
                get {
                    return this.has_field.has_field(0);
                }
            }

            public long compose_type {
            set { 
                    this.has_field.set_field(1, true);
                    this._compose_type = value;
                } 
                get { 
                    return _compose_type; 
                }
            }
            
            public bool HasCompose_type {
                get {
                    return this.has_field.has_field(1);
                }
            }
            
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.stone_guid = this.deserialize.read_string();
                            break;
                    case 1 :
                            this.compose_type = this.deserialize.read_integer();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Writes field index 0 as tag 0 and index 1 as tag 1, in ascending tag order, the same
            /// as the outer class.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_string(this.stone_guid,0);
                }
                if(this.has_field.has_field(1)) {
                     this.serialize.write_integer(this.compose_type,1);
                }
                return this.serialize.close();
            }
        }
        
    	///<summary>
        /// 宝石合成 s_协议标识
        ///</summary>
        public class response : SprotoTypeBase {
        private static int max_field_count = 5;
        private long _errno;
        private long _compose_count;
        /// <summary>
        /// Held as a List reference; the setter stores the caller's list itself, so changes made to
        /// that list before encode are what get written.
        /// </summary>
        private List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            /// <summary>
            /// errno is index 0 and tag 0; like the other longs, it reads as 0 when absent, so
            /// HasErrno tells whether the server actually sent it.
            /// </summary>
            public long errno {
            set { 
                    this.has_field.set_field(0, true);
                    this._errno = value;
                } 
                get { 
                    return _errno; 
                }
            }
            
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }

            /// <summary>
            /// Presence index 1, wire tag 3. Example: setting compose_count = 4 turns on bit 1;
            /// encode sees bit 1 and writes 4 under tag 3; decoding those bytes hits case 3, which
            /// calls this setter and turns bit 1 back on.
            /// </summary>
            public long compose_count {
            set { 
                    this.has_field.set_field(1, true);
                    this._compose_count = value;
                } 
                get { 
                    return _compose_count; 
                }
            }
            
            public bool HasCompose_count {
                get {
                    return this.has_field.has_field(1);
                }
            }
            
            /// <summary>
            /// Presence index 2 but wire tag 99; HasErr_args therefore checks bit 2, not anything
            /// related to the number 99.
            /// </summary>
            public List<string> err_args {
            set { 
                    this.has_field.set_field(2, true);
                    this._err_args = value;
                } 
                get {
                    return _err_args; 
                }
            }
            
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(2);
                }
            }
            
            /// <summary>
            /// Recognises tags 0, 3 and 99 only; tags 1 and 2 fall to the default branch and are
            /// skipped, because they are not wire tags in this message even though they are
            /// presence indices.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.errno = this.deserialize.read_integer();
                            break;
                    // Tag 3 is the wire tag for compose_count, which is stored under presence
                    // index 1.
                    case 3 :
                            this.compose_count = this.deserialize.read_integer();
                            break;
                    // read_string_list returns the whole list in one call, and the setter marks
                    // index 2.
                    case 99 :
                            this.err_args = this.deserialize.read_string_list();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Each presence index is translated back to its wire tag: 0 to 0, 1 to 3, 2 to 99.
            /// Adding a field means adding a matching case in decode with the same tag.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_integer(this.errno,0);
                }
                if(this.has_field.has_field(1)) {
                     this.serialize.write_integer(this.compose_count,3);
                }
                if(this.has_field.has_field(2)) {
                     // write_string is called with the List<string>, so this overload writes the
                     // list form that read_string_list reads back under tag 99.
                     this.serialize.write_string(this.err_args,99);
                }
                return this.serialize.close();
            }
        }
    }

    // 装备宝石卸载
    public class game_c2s_stone_drop : SprotoTypeBase {
    private static int max_field_count = 2;
    private long _equip_pos;
    private long _hole_pos;
        public game_c2s_stone_drop() : base(max_field_count) {
        }
        public game_c2s_stone_drop(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }
        
        /// <summary>
        /// Setting 0 still marks the field present and writes it; only a field that was never
        /// assigned is left out of encode.
        /// </summary>
        public long equip_pos {
        set { 
                this.has_field.set_field(0, true);
                this._equip_pos = value;
            } 
            get { 
                return _equip_pos; 
            }
        }
        
        public bool HasEquip_pos {
            get {
                return this.has_field.has_field(0);
            }
        }

        public long hole_pos {
        set { 
                this.has_field.set_field(1, true);
                this._hole_pos = value;
            } 
            get { 
                return _hole_pos; 
            }
        }
        
        public bool HasHole_pos {
            get {
                return this.has_field.has_field(1);
            }
        }
        
        /// <summary>
        /// Both known tags decode as integers; every other tag is skipped through read_unknow_data.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 :
                        this.equip_pos = this.deserialize.read_integer();
                        break;
                case 1 :
                        this.hole_pos = this.deserialize.read_integer();
                        break;
                default :
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// equip_pos is written before hole_pos, so tags go out in the order 0, 1.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if(this.has_field.has_field(0)) {
                 this.serialize.write_integer(this.equip_pos,0);
            }
            if(this.has_field.has_field(1)) {
                 this.serialize.write_integer(this.hole_pos,1);
            }
            return this.serialize.close();
        }

    	///<summary>
        /// 装备宝石卸载 m_协议标识
        ///</summary>
        public class request : SprotoTypeBase {
        private static int max_field_count = 2;
        private long _equip_pos;
        private long _hole_pos;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            public long equip_pos {
            set { 
                    this.has_field.set_field(0, true);
                    this._equip_pos = value;
                } 
                get { 
                    return _equip_pos; 
                }
            }
            
            public bool HasEquip_pos {
                get {
                    return this.has_field.has_field(0);
                }
            }

            public long hole_pos {
            set { 
                    this.has_field.set_field(1, true);
                    this._hole_pos = value;
                } 
                get { 
                    return _hole_pos; 
                }
            }
            
            public bool HasHole_pos {
                get {
                    return this.has_field.has_field(1);
                }
            }
            
            /// <summary>
            /// Same decode as the enclosing class: tag 0 fills equip_pos, tag 1 fills hole_pos, and
            /// anything else is discarded.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.equip_pos = this.deserialize.read_integer();
                            break;
                    case 1 :
                            this.hole_pos = this.deserialize.read_integer();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_integer(this.equip_pos,0);
                }
                if(this.has_field.has_field(1)) {
                     this.serialize.write_integer(this.hole_pos,1);
                }
                return this.serialize.close();
            }
        }
        
    	///<summary>
        /// 装备宝石卸载 s_协议标识
        ///</summary>
        public class response : SprotoTypeBase {
        private static int max_field_count = 3;
        private long _errno;
        private List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            /// <summary>
            /// Presence index 0 and wire tag 0, and it reads as 0 when absent, as in the other
            /// responses.
            /// </summary>
            public long errno {
            set { 
                    this.has_field.set_field(0, true);
                    this._errno = value;
                } 
                get { 
                    return _errno; 
                }
            }
            
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }

            public List<string> err_args {
            set { 
                    this.has_field.set_field(1, true);
                    this._err_args = value;
                } 
                get {
                    return _err_args; 
                }
            }
            
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(1);
                }
            }
            
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.errno = this.deserialize.read_integer();
                            break;
                    // Tag 99 fills err_args, which is presence index 1 in this class.
                    case 99 :
                            this.err_args = this.deserialize.read_string_list();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_integer(this.errno,0);
                }
                // Bit 1 is translated to wire tag 99 when writing.
                if(this.has_field.has_field(1)) {
                     this.serialize.write_string(this.err_args,99);
                }
                return this.serialize.close();
            }
        }
    }

    // 装备宝石上镶嵌
    public class game_c2s_stone_up : SprotoTypeBase {
    private static int max_field_count = 3;
    private long _equip_pos;
    private string _stone_guid;
    private long _hole_pos;
        public game_c2s_stone_up() : base(max_field_count) {
        }
        public game_c2s_stone_up(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }
        
        public long equip_pos {
        set { 
                this.has_field.set_field(0, true);
                this._equip_pos = value;
            } 
            get { 
                return _equip_pos; 
            }
        }
        
        public bool HasEquip_pos {
            get {
                return this.has_field.has_field(0);
            }
        }

        /// <summary>
        /// Presence index 1 here; in the compose message stone_guid uses index 0, so the Has checks
        /// are not shared between classes.
        /// </summary>
        public string stone_guid {
        set { 
                this.has_field.set_field(1, true);
                this._stone_guid = value;
            } 
            get { 
                return _stone_guid; 
            }
        }
        
        public bool HasStone_guid {
            get {
                return this.has_field.has_field(1);
            }
        }

        public long hole_pos {
        set { 
                this.has_field.set_field(2, true);
                this._hole_pos = value;
            } 
            get { 
                return _hole_pos; 
            }
        }
        
        public bool HasHole_pos {
            get {
                return this.has_field.has_field(2);
            }
        }
        
        /// <summary>
        /// Tags 0 and 2 are read as integers and tag 1 as a string; reading a tag with the wrong
        /// reader would misplace the value, so the type in each case must match the one used in
        /// encode.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 :
                        this.equip_pos = this.deserialize.read_integer();
                        break;
                case 1 :
                        this.stone_guid = this.deserialize.read_string();
                        break;
                case 2 :
                        this.hole_pos = this.deserialize.read_integer();
                        break;
                default :
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Writes in ascending tag order 0, 1, 2, each guarded by its own presence bit, so any
        /// subset of the three fields can be sent.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if(this.has_field.has_field(0)) {
                 this.serialize.write_integer(this.equip_pos,0);
            }
            if(this.has_field.has_field(1)) {
                 this.serialize.write_string(this.stone_guid,1);
            }
            if(this.has_field.has_field(2)) {
                 this.serialize.write_integer(this.hole_pos,2);
            }
            return this.serialize.close();
        }

    	///<summary>
        /// 装备宝石上镶嵌 m_协议标识
        ///</summary>
        public class request : SprotoTypeBase {
        private static int max_field_count = 3;
        private long _equip_pos;
        private string _stone_guid;
        private long _hole_pos;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            public long equip_pos {
            set { 
                    this.has_field.set_field(0, true);
                    this._equip_pos = value;
                } 
                get { 
                    return _equip_pos; 
                }
            }
            
            public bool HasEquip_pos {
                get {
                    return this.has_field.has_field(0);
                }
            }

            public string stone_guid {
            set { 
                    this.has_field.set_field(1, true);
                    this._stone_guid = value;
                } 
                get { 
                    return _stone_guid; 
                }
            }
            
            public bool HasStone_guid {
                get {
                    return this.has_field.has_field(1);
                }
            }

            public long hole_pos {
            set { 
                    this.has_field.set_field(2, true);
                    this._hole_pos = value;
                } 
                get { 
                    return _hole_pos; 
                }
            }
            
            public bool HasHole_pos {
                get {
                    return this.has_field.has_field(2);
                }
            }
            
            /// <summary>
            /// Same three-way dispatch as the enclosing class, with the string read only for tag 1.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.equip_pos = this.deserialize.read_integer();
                            break;
                    case 1 :
                            this.stone_guid = this.deserialize.read_string();
                            break;
                    case 2 :
                            this.hole_pos = this.deserialize.read_integer();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Produces the same bytes as the outer class encode for the same field values.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_integer(this.equip_pos,0);
                }
                if(this.has_field.has_field(1)) {
                     this.serialize.write_string(this.stone_guid,1);
                }
                if(this.has_field.has_field(2)) {
                     this.serialize.write_integer(this.hole_pos,2);
                }
                return this.serialize.close();
            }
        }
        
    	///<summary>
        /// 装备宝石上镶嵌 s_协议标识
        ///</summary>
        public class response : SprotoTypeBase {
        private static int max_field_count = 3;
        private long _errno;
        private List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            public long errno {
            set { 
                    this.has_field.set_field(0, true);
                    this._errno = value;
                } 
                get { 
                    return _errno; 
                }
            }
            
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }

            public List<string> err_args {
            set { 
                    this.has_field.set_field(1, true);
                    this._err_args = value;
                } 
                get {
                    return _err_args; 
                }
            }
            
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(1);
                }
            }
            
            /// <summary>
            /// Only tags 0 and 99 are kept; anything else is read and dropped.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.errno = this.deserialize.read_integer();
                            break;
                    case 99 :
                            this.err_args = this.deserialize.read_string_list();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Writes errno first and err_args second, so tags go out as 0 then 99.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_integer(this.errno,0);
                }
                if(this.has_field.has_field(1)) {
                     this.serialize.write_string(this.err_args,99);
                }
                return this.serialize.close();
            }
        }
    }

    // 装备宝石升级
    public class game_c2s_stone_upgrade : SprotoTypeBase {
    private static int max_field_count = 3;
    private long _equip_pos;
    private long _hole_pos;
    /// <summary>
    /// Holds the list reference exactly as it was passed to the setter or built by decode.
    /// </summary>
    private List<stone_upgrade_consume> _consume_list;
        public game_c2s_stone_upgrade() : base(max_field_count) {
        }
        public game_c2s_stone_upgrade(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }
        
        public long equip_pos {
        set { 
                this.has_field.set_field(0, true);
                this._equip_pos = value;
            } 
            get { 
                return _equip_pos; 
            }
        }
        
        public bool HasEquip_pos {
            get {
                return this.has_field.has_field(0);
            }
        }

        public long hole_pos {
        set { 
                this.has_field.set_field(1, true);
                this._hole_pos = value;
            } 
            get { 
                return _hole_pos; 
            }
        }
        
        public bool HasHole_pos {
            get {
                return this.has_field.has_field(1);
            }
        }

        /// <summary>
        /// The setter stores the reference, so items added to that list afterwards, but before
        /// encode, are included in the output.
        /// </summary>
        public List<stone_upgrade_consume> consume_list {
        set { 
                this.has_field.set_field(2, true);
                this._consume_list = value;
            } 
            get {
                return _consume_list; 
            }
        }
        
        public bool HasConsume_list {
            get {
                return this.has_field.has_field(2);
            }
        }
        
        /// <summary>
        /// Tags 0 and 1 decode as integers, while tag 2 goes through read_obj_list, which builds
        /// the whole list of stone_upgrade_consume in one call.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 :
                        this.equip_pos = this.deserialize.read_integer();
                        break;
                case 1 :
                        this.hole_pos = this.deserialize.read_integer();
                        break;
                case 2 :
                        // Generic over the element type, so the list is built from
                        // stone_upgrade_consume values read from the buffer.
                        this.consume_list = this.deserialize.read_obj_list<stone_upgrade_consume>();
                        break;
                default :
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Integer fields are written first, then the object list under tag 2 through
        /// write_obj&lt;stone_upgrade_consume&gt;.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if(this.has_field.has_field(0)) {
                 this.serialize.write_integer(this.equip_pos,0);
            }
            if(this.has_field.has_field(1)) {
                 this.serialize.write_integer(this.hole_pos,1);
            }
            if(this.has_field.has_field(2)) {
                 // The generic argument makes write_obj take the List of stone_upgrade_consume
                 // rather than a single object.
                 this.serialize.write_obj<stone_upgrade_consume>(this.consume_list,2);
            }
            return this.serialize.close();
        }

    	///<summary>
        /// 装备宝石升级 m_协议标识
        ///</summary>
        public class request : SprotoTypeBase {
        private static int max_field_count = 3;
        private long _equip_pos;
        private long _hole_pos;
        private List<stone_upgrade_consume> _consume_list;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            public long equip_pos {
            set { 
                    this.has_field.set_field(0, true);
                    this._equip_pos = value;
                } 
                get { 
                    return _equip_pos; 
                }
            }
            
            public bool HasEquip_pos {
                get {
                    return this.has_field.has_field(0);
                }
            }

            public long hole_pos {
            set { 
                    this.has_field.set_field(1, true);
                    this._hole_pos = value;
                } 
                get { 
                    return _hole_pos; 
                }
            }
            
            public bool HasHole_pos {
                get {
                    return this.has_field.has_field(1);
                }
            }

            public List<stone_upgrade_consume> consume_list {
            set { 
                    this.has_field.set_field(2, true);
                    this._consume_list = value;
                } 
                get {
                    return _consume_list; 
                }
            }
            
            public bool HasConsume_list {
                get {
                    return this.has_field.has_field(2);
                }
            }
            
            /// <summary>
            /// Same as the outer decode; the type argument to read_obj_list must stay the same as
            /// the one given to write_obj in encode.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.equip_pos = this.deserialize.read_integer();
                            break;
                    case 1 :
                            this.hole_pos = this.deserialize.read_integer();
                            break;
                    case 2 :
                            this.consume_list = this.deserialize.read_obj_list<stone_upgrade_consume>();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_integer(this.equip_pos,0);
                }
                if(this.has_field.has_field(1)) {
                     this.serialize.write_integer(this.hole_pos,1);
                }
                if(this.has_field.has_field(2)) {
                     this.serialize.write_obj<stone_upgrade_consume>(this.consume_list,2);
                }
                return this.serialize.close();
            }
        }
        
    	///<summary>
        /// 装备宝石升级 s_协议标识
        ///</summary>
        public class response : SprotoTypeBase {
        private static int max_field_count = 3;
        private long _errno;
        private List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            public long errno {
            set { 
                    this.has_field.set_field(0, true);
                    this._errno = value;
                } 
                get { 
                    return _errno; 
                }
            }
            
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }

            public List<string> err_args {
            set { 
                    this.has_field.set_field(1, true);
                    this._err_args = value;
                } 
                get {
                    return _err_args; 
                }
            }
            
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(1);
                }
            }
            
            /// <summary>
            /// Skips everything except tags 0 and 99.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.errno = this.deserialize.read_integer();
                            break;
                    case 99 :
                            this.err_args = this.deserialize.read_string_list();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_integer(this.errno,0);
                }
                if(this.has_field.has_field(1)) {
                     this.serialize.write_string(this.err_args,99);
                }
                return this.serialize.close();
            }
        }
    }

    // 宝石入库
    public class game_c2s_store_package : SprotoTypeBase {
    private static int max_field_count = 0;
        public game_c2s_store_package() : base(max_field_count) {
        }
        public game_c2s_store_package(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }
        
        /// <summary>
        /// With no cases, every tag in the buffer is read and skipped, so decoding any well-formed
        /// buffer leaves the instance unchanged.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                default :
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Nothing is written between open and close, so encode always produces an empty message.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

    	///<summary>
        /// 宝石入库 m_协议标识
        ///</summary>
        public class request : SprotoTypeBase {
        private static int max_field_count = 0;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }
        }
        
    	///<summary>
        /// 宝石入库 s_协议标识
        ///</summary>
        public class response : SprotoTypeBase {
        private static int max_field_count = 5;
        private long _errno;
        private package_data2 _storage_package;
        private List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            public long errno {
            set { 
                    this.has_field.set_field(0, true);
                    this._errno = value;
                } 
                get { 
                    return _errno; 
                }
            }
            
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }

            /// <summary>
            /// Presence index 1, wire tag 33; the setter stores the object reference, and getting
            /// it before it is set returns null.
            /// </summary>
            public package_data2 storage_package {
            set { 
                    this.has_field.set_field(1, true);
                    this._storage_package = value;
                } 
                get {
                    return _storage_package; 
                }
            }
            
            public bool HasStorage_package {
                get {
                    return this.has_field.has_field(1);
                }
            }

            public List<string> err_args {
            set { 
                    this.has_field.set_field(2, true);
                    this._err_args = value;
                } 
                get {
                    return _err_args; 
                }
            }
            
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(2);
                }
            }
            
            /// <summary>
            /// Tag 33 is read as a single object with read_obj&lt;package_data2&gt;, while tags 0
            /// and 99 use the integer and string-list readers.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.errno = this.deserialize.read_integer();
                            break;
                    // The nested object is decoded in full here before the loop moves on to the
                    // next tag.
                    case 33 :
                            this.storage_package = this.deserialize.read_obj<package_data2>();
                            break;
                    case 99 :
                            this.err_args = this.deserialize.read_string_list();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Bits 0, 1 and 2 are written as tags 0, 33 and 99, in ascending order.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_integer(this.errno,0);
                }
                if(this.has_field.has_field(1)) {
                     // write_obj is called without a type argument for this single object, while
                     // the upgrade message uses write_obj<T> for a list.
                     this.serialize.write_obj(this.storage_package,33);
                }
                if(this.has_field.has_field(2)) {
                     this.serialize.write_string(this.err_args,99);
                }
                return this.serialize.close();
            }
        }
    }

    // 强化排行榜
    public class game_c2s_stronger_list : SprotoTypeBase {
    private static int max_field_count = 0;
        public game_c2s_stronger_list() : base(max_field_count) {
        }
        public game_c2s_stronger_list(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }
        
        /// <summary>
        /// There are no known tags, so the loop only drains the buffer.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                default :
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// The output of encode holds no fields.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

    	///<summary>
        /// 强化排行榜 m_协议标识
        ///</summary>
        public class request : SprotoTypeBase {
        private static int max_field_count = 0;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            /// <summary>
            /// Same draining loop as the enclosing class.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }
        }
        
    	///<summary>
        /// 强化排行榜 s_协议标识
        ///</summary>
        public class response : SprotoTypeBase {
        private static int max_field_count = 5;
        private long _errno;
        private List<long> _list;
        private List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            public long errno {
            set { 
                    this.has_field.set_field(0, true);
                    this._errno = value;
                } 
                get { 
                    return _errno; 
                }
            }
            
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }

            /// <summary>
            /// Presence index 1, wire tag 3; the list getter returns null when the field was never
            /// set, so check HasList before iterating.
            /// </summary>
            public List<long> list {
            set { 
                    this.has_field.set_field(1, true);
                    this._list = value;
                } 
                get {
                    return _list; 
                }
            }
            
            public bool HasList {
                get {
                    return this.has_field.has_field(1);
                }
            }

            public List<string> err_args {
            set { 
                    this.has_field.set_field(2, true);
                    this._err_args = value;
                } 
                get {
                    return _err_args; 
                }
            }
            
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(2);
                }
            }
            
            /// <summary>
            /// Recognises tags 0, 3 and 99; tag 3 is read as a list of integers, not a single
            /// integer.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 :
                            this.errno = this.deserialize.read_integer();
                            break;
                    case 3 :
                            // read_integer_list returns the whole list, and the setter then marks
                            // bit 1.
                            this.list = this.deserialize.read_integer_list();
                            break;
                    case 99 :
                            this.err_args = this.deserialize.read_string_list();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Example: setting errno = 0 and list = [5, 9] turns on bits 0 and 1, so encode writes
            /// tag 0 with 0 and tag 3 with the list, and skips tag 99.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_integer(this.errno,0);
                }
                if(this.has_field.has_field(1)) {
                     // write_integer is given the List<long>, so this overload writes the list
                     // form that read_integer_list reads back.
                     this.serialize.write_integer(this.list,3);
                }
                if(this.has_field.has_field(2)) {
                     this.serialize.write_string(this.err_args,99);
                }
                return this.serialize.close();
            }
        }
    }

    // 同步服务器数据
    public class game_c2s_sync_player : SprotoTypeBase {
    private static int max_field_count = 0;
        public game_c2s_sync_player() : base(max_field_count) {
        }
        public game_c2s_sync_player(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }
        
        /// <summary>
        /// Discards every tag, because the message defines none.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                default :
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Writes an empty message.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

    	///<summary>
        /// 同步服务器数据 m_协议标识
        ///</summary>
        public class request : SprotoTypeBase {
        private static int max_field_count = 0;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            /// <summary>
            /// Same draining loop as the enclosing class.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }
        }
        
    	///<summary>
        /// 同步服务器数据 s_协议标识
        ///</summary>
        public class response : SprotoTypeBase {
        private static int max_field_count = 2;
        /// <summary>
        /// The field type and the property below share the name player.
        /// </summary>
        private player _player;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            /// <summary>
            /// A property named like its type; under the C# rule for such names, player means the
            /// property in member access and the type in read_obj&lt;player&gt;, so both uses
            /// resolve.
            /// </summary>
            public player player {
            set { 
                    this.has_field.set_field(0, true);
                    this._player = value;
                } 
                get {
                    return _player; 
                }
            }
            
            public bool HasPlayer {
                get {
                    return this.has_field.has_field(0);
                }
            }
            
            /// <summary>
            /// Only tag 1 is kept; tag 0, if present, falls to the default branch and is skipped,
            /// since this message has no wire tag 0.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    // Wire tag 1 fills presence index 0.
                    case 1 :
                            this.player = this.deserialize.read_obj<player>();
                            break;
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            /// <summary>
            /// Writes the object under tag 1 when bit 0 is on, and otherwise writes nothing.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if(this.has_field.has_field(0)) {
                     this.serialize.write_obj(this.player,1);
                }
                return this.serialize.close();
            }
        }
    }

    // 临时接口 同步服务器数据
    public class game_c2s_sync_zone_data : SprotoTypeBase {
    private static int max_field_count = 0;
        public game_c2s_sync_zone_data() : base(max_field_count) {
        }
        public game_c2s_sync_zone_data(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }
        
        /// <summary>
        /// Consumes every tag without storing anything.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                default :
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Writes an empty message, the same as the nested request.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

    	///<summary>
        /// 临时接口 同步服务器数据 
        ///</summary>
        public class request : SprotoTypeBase {
        private static int max_field_count = 0;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode();
            }
            
            /// <summary>
            /// Reads and discards every tag until read_tag returns -1.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    default :
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }
        }
    }

}
