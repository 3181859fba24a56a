/*
 * Defines six message records that convert between typed properties and Sproto-encoded bytes. Each
 * class keeps a presence bitmap in the inherited has_field. Every property setter sets its bit,
 * the Has properties read it, and encode writes a field only when its bit is set. Decoding runs
 * once, from the byte-array constructor: it reads tags until read_tag returns -1 and routes each
 * known tag through a setter, so decoded fields are marked present as well. Bit indexes and wire
 * tags are equal in five of the classes, but carry_award_info keeps bits 0 and 1 under tags 1 and
 * 2.
 */
#pragma warning disable 1591, 0612, 3021

using System.Collections.Generic;

namespace GameS2CSprotoType
{
    /// <summary>
    /// Carries two integer fields, tracked at bits 0 and 1 and sent under wire tags 0 and 1. A
    /// field that was never set or decoded reads back as 0 and is left out of encode's output, so
    /// an explicit 0 and an absent field can be told apart only through HasClassify and HasCareer.
    /// </summary>
    public class actor_info : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Both constructors pass this to the base constructor as the bitmap size. The presence
        /// bits this class uses (0 and 1) stay below it.
        /// </summary>
        private static int max_field_count = 2;
        /// <summary>
        /// Creates an empty message: every Has property stays false until a setter runs.
        /// </summary>
        public actor_info() : base(max_field_count)
        {

        }
        /// <summary>
        /// Hands the buffer to the base, then decodes at once, so the properties are already filled
        /// when the constructor returns.
        /// </summary>
        public actor_info(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private long _classify;
        public long classify
        {
            get { return this._classify; }
            // Marks bit 0 on every assignment, even one of 0 or of the current value. No member
            // here clears the bit again.
            set { has_field.set_field(0, true); this._classify = value; }
        }
        public bool HasClassify
        {
            get { return has_field.has_field(0); }
        }
        private long _career;
        public long career
        {
            get { return this._career; }
            set { has_field.set_field(1, true); this._career = value; }
        }
        public bool HasCareer
        {
            get { return has_field.has_field(1); }
        }
        /// <summary>
        /// Reads tag-value pairs until read_tag returns -1. Each known tag is stored through its
        /// property setter, so its presence bit gets set. A tag that repeats overwrites the earlier
        /// value. Any other tag is handed to read_unknow_data instead of being stored, so extra
        /// fields in the input do not stop the loop.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0:
                        classify = deserialize.read_integer();
                        break;
                    case 1:
                        career = deserialize.read_integer();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Opens the serializer on the caller's stream, writes only the fields whose bit is set, in
        /// ascending tag order, and returns the value from serialize.close(). With no field set,
        /// only open and close run.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_integer(classify, 0);
            }
            if (has_field.has_field(1))
            {
                this.serialize.write_integer(career, 1);
            }
            return this.serialize.close();
        }
    }

    /// <summary>
    /// Pairs a string role_uid (bit 0, tag 0) with an integer agree_status (bit 1, tag 1).
    /// </summary>
    public class agree_info : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 2;
        public agree_info() : base(max_field_count)
        {

        }
        public agree_info(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private string _role_uid;
        public string role_uid
        {
            get { return this._role_uid; }
            // Assigning null still sets bit 0, so encode will then pass that null to write_string.
            set { has_field.set_field(0, true); this._role_uid = value; }
        }
        public bool HasRole_uid
        {
            get { return has_field.has_field(0); }
        }
        private long _agree_status;
        public long agree_status
        {
            get { return this._agree_status; }
            set { has_field.set_field(1, true); this._agree_status = value; }
        }
        public bool HasAgree_status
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
                    case 0:
                        role_uid = deserialize.read_string();
                        break;
                    case 1:
                        agree_status = deserialize.read_integer();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Writes role_uid before agree_status, each only when its own bit is on.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_string(role_uid, 0);
            }
            if (has_field.has_field(1))
            {
                this.serialize.write_integer(agree_status, 1);
            }
            return this.serialize.close();
        }
    }

    /// <summary>
    /// Here bit numbers and wire tags differ by one: goods_count uses bit 0 but tag 1, and
    /// award_list uses bit 1 but tag 2. An incoming tag 0 is not stored in any field and falls to
    /// read_unknow_data.
    /// </summary>
    public class carry_award_info : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 3;
        public carry_award_info() : base(max_field_count)
        {

        }
        public carry_award_info(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private long _goods_count;
        public long goods_count
        {
            get { return this._goods_count; }
            set { has_field.set_field(0, true); this._goods_count = value; }
        }
        public bool HasGoods_count
        {
            get { return has_field.has_field(0); }
        }
        /// <summary>
        /// List of award_info records from the GameSprotoType namespace. It is decoded with
        /// read_obj_list and encoded as a single object-list field.
        /// </summary>
        private List<GameSprotoType.award_info> _award_list;
        public List<GameSprotoType.award_info> award_list
        {
            get { return this._award_list; }
            set { has_field.set_field(1, true); this._award_list = value; }
        }
        public bool HasAward_list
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
                    // Wire tag 1 feeds goods_count, whose setter records bit 0. Decode and encode
                    // must apply the same offset, or a round trip would move or drop the value.
                    case 1:
                        goods_count = deserialize.read_integer();
                        break;
                    case 2:
                        award_list = deserialize.read_obj_list<GameSprotoType.award_info>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            // Checks bit 0 but writes tag 1, the same offset decode applies, so encoding and
            // decoding return goods_count to the same property.
            if (has_field.has_field(0))
            {
                this.serialize.write_integer(goods_count, 1);
            }
            if (has_field.has_field(1))
            {
                // The whole list is written through write_obj under tag 2. The setter stores the
                // caller's list object as given.
                this.serialize.write_obj(award_list, 2);
            }
            return this.serialize.close();
        }
    }

    /// <summary>
    /// Carries a role_uid string, an id string and a list of string args at bits and tags 0, 1 and
    /// 2. Its three presence bits fit within max_field_count 3.
    /// </summary>
    public class client_cmd : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 3;
        public client_cmd() : base(max_field_count)
        {

        }
        public client_cmd(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private string _role_uid;
        public string role_uid
        {
            get { return this._role_uid; }
            set { has_field.set_field(0, true); this._role_uid = value; }
        }
        public bool HasRole_uid
        {
            get { return has_field.has_field(0); }
        }
        private string _id;
        public string id
        {
            get { return this._id; }
            set { has_field.set_field(1, true); this._id = value; }
        }
        public bool HasId
        {
            get { return has_field.has_field(1); }
        }
        private List<string> _args;
        public List<string> args
        {
            get { return this._args; }
            set { has_field.set_field(2, true); this._args = value; }
        }
        public bool HasArgs
        {
            get { return has_field.has_field(2); }
        }
        /// <summary>
        /// Tags 0 and 1 are read as single strings and tag 2 as a string list. All other tags are
        /// skipped.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0:
                        role_uid = deserialize.read_string();
                        break;
                    case 1:
                        id = deserialize.read_string();
                        break;
                    case 2:
                        args = deserialize.read_string_list();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_string(role_uid, 0);
            }
            if (has_field.has_field(1))
            {
                this.serialize.write_string(id, 1);
            }
            if (has_field.has_field(2))
            {
                // args is a List<string>, so this write_string call takes the list. It mirrors
                // read_string_list in decode.
                this.serialize.write_string(args, 2);
            }
            return this.serialize.close();
        }
    }

    /// <summary>
    /// Identifies an item by package_type (integer, bit and tag 0) and item_guid (string, bit and
    /// tag 1).
    /// </summary>
    public class delete_item : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 2;
        public delete_item() : base(max_field_count)
        {

        }
        public delete_item(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private long _package_type;
        public long package_type
        {
            get { return this._package_type; }
            set { has_field.set_field(0, true); this._package_type = value; }
        }
        public bool HasPackage_type
        {
            get { return has_field.has_field(0); }
        }
        private string _item_guid;
        public string item_guid
        {
            get { return this._item_guid; }
            set { has_field.set_field(1, true); this._item_guid = value; }
        }
        public bool HasItem_guid
        {
            get { return has_field.has_field(1); }
        }
        /// <summary>
        /// Routes tag 0 to package_type and tag 1 to item_guid. A message that omits one of them
        /// leaves that Has property false.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0:
                        package_type = deserialize.read_integer();
                        break;
                    case 1:
                        item_guid = deserialize.read_string();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_integer(package_type, 0);
            }
            if (has_field.has_field(1))
            {
                this.serialize.write_string(item_guid, 1);
            }
            return this.serialize.close();
        }
    }

    /// <summary>
    /// Holds an integer extra_type and a list of role strings at bits and tags 0 and 1.
    /// </summary>
    public class extra_info : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 2;
        public extra_info() : base(max_field_count)
        {

        }
        public extra_info(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }
        private long _extra_type;
        public long extra_type
        {
            get { return this._extra_type; }
            set { has_field.set_field(0, true); this._extra_type = value; }
        }
        public bool HasExtra_type
        {
            get { return has_field.has_field(0); }
        }
        private List<string> _role_list;
        public List<string> role_list
        {
            get { return this._role_list; }
            set { has_field.set_field(1, true); this._role_list = value; }
        }
        public bool HasRole_list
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
                    case 0:
                        extra_type = deserialize.read_integer();
                        break;
                    case 1:
                        // The role list is read with read_string_list. encode writes it back
                        // through the list form of write_string.
                        role_list = deserialize.read_string_list();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_integer(extra_type, 0);
            }
            if (has_field.has_field(1))
            {
                // Emitted only if role_list was assigned, even an empty list, because presence
                // comes from the bit and not from the count.
                this.serialize.write_string(role_list, 1);
            }
            return this.serialize.close();
        }
    }
}
#pragma warning restore 1591, 0612, 3021
