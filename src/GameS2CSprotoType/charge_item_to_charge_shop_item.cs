/*
 * Defines two shop-entry messages that convert between typed properties and Sproto-encoded bytes.
 * Setters set a presence bit in has_field, encode writes only the fields whose bit is set, and the
 * byte-array constructor decodes at once while skipping unknown tags. In both classes the presence
 * bits and the wire tags are numbered differently, so decode and encode each carry the translation
 * between them. In charge_item every field is bit n and tag n+1. In charge_shop_item the first
 * five fields follow that rule, while the award list sits at bit 5 but tag 9.
 */
#pragma warning disable 1591, 0612, 3021

using System.Collections.Generic;

namespace GameS2CSprotoType
{
    /// <summary>
    /// Nine fields occupy bits 0 to 8 and wire tags 1 to 9. name, desc and first_desc are integers,
    /// while icon and mini_lable are strings.
    /// </summary>
    public class charge_item : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Both constructors use this as the presence-bitmap size. Bits 0 through 8 are the ones
        /// the setters below use.
        /// </summary>
        private static int max_field_count = 10;
        public charge_item() : base(max_field_count)
        {

        }
        public charge_item(byte[] buffer) : base(max_field_count, buffer)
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
        private string _icon;
        public string icon
        {
            get { return this._icon; }
            set { has_field.set_field(1, true); this._icon = value; }
        }
        public bool HasIcon
        {
            get { return has_field.has_field(1); }
        }
        /// <summary>
        /// name is a long in this class, while charge_shop_item.name is a string, so the two
        /// messages do not share field types.
        /// </summary>
        private long _name;
        public long name
        {
            get { return this._name; }
            set { has_field.set_field(2, true); this._name = value; }
        }
        public bool HasName
        {
            get { return has_field.has_field(2); }
        }
        private long _desc;
        public long desc
        {
            get { return this._desc; }
            set { has_field.set_field(3, true); this._desc = value; }
        }
        public bool HasDesc
        {
            get { return has_field.has_field(3); }
        }
        private long _price;
        public long price
        {
            get { return this._price; }
            set { has_field.set_field(4, true); this._price = value; }
        }
        public bool HasPrice
        {
            get { return has_field.has_field(4); }
        }
        private long _first_desc;
        public long first_desc
        {
            get { return this._first_desc; }
            set { has_field.set_field(5, true); this._first_desc = value; }
        }
        public bool HasFirst_desc
        {
            get { return has_field.has_field(5); }
        }
        private string _mini_lable;
        public string mini_lable
        {
            get { return this._mini_lable; }
            set { has_field.set_field(6, true); this._mini_lable = value; }
        }
        public bool HasMini_lable
        {
            get { return has_field.has_field(6); }
        }
        private long _product_id;
        public long product_id
        {
            get { return this._product_id; }
            set { has_field.set_field(7, true); this._product_id = value; }
        }
        public bool HasProduct_id
        {
            get { return has_field.has_field(7); }
        }
        private long _is_cancel_recommond;
        public long is_cancel_recommond
        {
            get { return this._is_cancel_recommond; }
            set { has_field.set_field(8, true); this._is_cancel_recommond = value; }
        }
        public bool HasIs_cancel_recommond
        {
            get { return has_field.has_field(8); }
        }
        /// <summary>
        /// Maps each wire tag to a property by subtracting one. For example, tag 5 lands in price,
        /// whose setter sets bit 4. Tag 0 and any tag above 9 go to read_unknow_data and set no
        /// bit.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        id = deserialize.read_integer();
                        break;
                    case 2:
                        icon = deserialize.read_string();
                        break;
                    case 3:
                        name = deserialize.read_integer();
                        break;
                    case 4:
                        desc = deserialize.read_integer();
                        break;
                    case 5:
                        price = deserialize.read_integer();
                        break;
                    case 6:
                        first_desc = deserialize.read_integer();
                        break;
                    case 7:
                        mini_lable = deserialize.read_string();
                        break;
                    case 8:
                        product_id = deserialize.read_integer();
                        break;
                    case 9:
                        is_cancel_recommond = deserialize.read_integer();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Walks bits 0 to 8 and writes each present field under bit+1. If only price is set (bit
        /// 4), a single integer goes out under tag 5 before close.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (has_field.has_field(0))
            {
                this.serialize.write_integer(id, 1);
            }
            if (has_field.has_field(1))
            {
                this.serialize.write_string(icon, 2);
            }
            if (has_field.has_field(2))
            {
                this.serialize.write_integer(name, 3);
            }
            if (has_field.has_field(3))
            {
                this.serialize.write_integer(desc, 4);
            }
            if (has_field.has_field(4))
            {
                this.serialize.write_integer(price, 5);
            }
            if (has_field.has_field(5))
            {
                this.serialize.write_integer(first_desc, 6);
            }
            if (has_field.has_field(6))
            {
                this.serialize.write_string(mini_lable, 7);
            }
            if (has_field.has_field(7))
            {
                this.serialize.write_integer(product_id, 8);
            }
            if (has_field.has_field(8))
            {
                this.serialize.write_integer(is_cancel_recommond, 9);
            }
            return this.serialize.close();
        }
    }

    /// <summary>
    /// Six fields at bits 0 to 5. id, name, desc, price and ID_Alias use tags 1 to 5, but
    /// first_item_list uses tag 9, so this class does not read tags 6 to 8.
    /// </summary>
    public class charge_shop_item : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Bitmap size passed to both constructors; bits 0 to 5 are the ones used.
        /// </summary>
        private static int max_field_count = 8;
        public charge_shop_item() : base(max_field_count)
        {

        }
        public charge_shop_item(byte[] buffer) : base(max_field_count, buffer)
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
        private string _name;
        public string name
        {
            get { return this._name; }
            set { has_field.set_field(1, true); this._name = value; }
        }
        public bool HasName
        {
            get { return has_field.has_field(1); }
        }
        private string _desc;
        public string desc
        {
            get { return this._desc; }
            set { has_field.set_field(2, true); this._desc = value; }
        }
        public bool HasDesc
        {
            get { return has_field.has_field(2); }
        }
        private long _price;
        public long price
        {
            get { return this._price; }
            set { has_field.set_field(3, true); this._price = value; }
        }
        public bool HasPrice
        {
            get { return has_field.has_field(3); }
        }
        private string _ID_Alias;
        public string ID_Alias
        {
            get { return this._ID_Alias; }
            set { has_field.set_field(4, true); this._ID_Alias = value; }
        }
        public bool HasID_Alias
        {
            get { return has_field.has_field(4); }
        }
        /// <summary>
        /// The setter stores the given list and marks bit 5, which encode maps to tag 9.
        /// </summary>
        private List<GameSprotoType.award_info> _first_item_list;
        public List<GameSprotoType.award_info> first_item_list
        {
            get { return this._first_item_list; }
            set { has_field.set_field(5, true); this._first_item_list = value; }
        }
        public bool HasFirst_item_list
        {
            get { return has_field.has_field(5); }
        }
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        id = deserialize.read_integer();
                        break;
                    case 2:
                        name = deserialize.read_string();
                        break;
                    case 3:
                        desc = deserialize.read_string();
                        break;
                    case 4:
                        price = deserialize.read_integer();
                        break;
                    case 5:
                        ID_Alias = deserialize.read_string();
                        break;
                    // The award list arrives on tag 9, not tag 6. Tags 6, 7 and 8 on the wire are
                    // skipped by the default branch.
                    case 9:
                        first_item_list = deserialize.read_obj_list<GameSprotoType.award_info>();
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
                this.serialize.write_integer(id, 1);
            }
            if (has_field.has_field(1))
            {
                this.serialize.write_string(name, 2);
            }
            if (has_field.has_field(2))
            {
                this.serialize.write_string(desc, 3);
            }
            if (has_field.has_field(3))
            {
                this.serialize.write_integer(price, 4);
            }
            if (has_field.has_field(4))
            {
                this.serialize.write_string(ID_Alias, 5);
            }
            if (has_field.has_field(5))
            {
                // Uses tag 9 to match decode. Under any other tag the list would reach decode's
                // default branch and be skipped.
                this.serialize.write_obj(first_item_list, 9);
            }
            return this.serialize.close();
        }
    }
}
#pragma warning restore 1591, 0612, 3021
