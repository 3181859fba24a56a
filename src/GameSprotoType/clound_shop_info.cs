/*
 * Describes one shop entry as thirteen long values: cfg_id, itemid, bind, currency_itemid, price,
 * discount, two pairs of ban type and count, the is_new and is_sale values and original_price. It
 * converts them to and from Sproto binary. Each property setter sets its own has_field bit (0 to
 * 12) before storing the value. encode walks those bits in order and writes each present field
 * under tag bit+1. The byte[] constructor calls decode, which maps tags 1 to 13 back onto the same
 * setters, so a decoded entry re-encodes with the same tags.
 */
using Sproto;

namespace GameSprotoType
{
    public class clound_shop_info : SprotoTypeBase
    {
        /// <summary>
        /// The empty constructor leaves all thirteen presence bits clear, so encode on a fresh
        /// instance writes no fields until properties are assigned.
        /// </summary>
        public clound_shop_info()
            : base(max_field_count)
        {
        }

        #region Field
        private long _cfg_id;

        public long cfg_id
        {
            set
            {
                // Bit 0 pairs with wire tag 1 in both encode and decode. Changing only one side
                // would put cfg_id into a different field on the other end.
                has_field.set_field(0, true);
                this._cfg_id = value;
            }
            get
            {
                return this._cfg_id;
            }
        }

        /// <summary>
        /// Needed because the getter returns 0 for an entry that never received cfg_id.
        /// </summary>
        public bool HasCfg_id
        {
            get
            {
                return has_field.has_field(0);
            }
        }

        private long _itemid;

        public long itemid
        {
            set
            {
                has_field.set_field(1, true);
                this._itemid = value;
            }
            get
            {
                return this._itemid;
            }
        }

        public bool HasItemid
        {
            get
            {
                return has_field.has_field(1);
            }
        }

        /// <summary>
        /// bind is a plain long with no range applied here, so any integer read from tag 3 is kept.
        /// </summary>
        private long _bind;

        public long bind
        {
            set
            {
                has_field.set_field(2, true);
                this._bind = value;
            }
            get
            {
                return this._bind;
            }
        }

        public bool HasBind
        {
            get
            {
                return has_field.has_field(2);
            }
        }

        private long _currency_itemid;

        public long currency_itemid
        {
            set
            {
                has_field.set_field(3, true);
                this._currency_itemid = value;
            }
            get
            {
                return this._currency_itemid;
            }
        }

        public bool HasCurrency_itemid
        {
            get
            {
                return has_field.has_field(3);
            }
        }

        /// <summary>
        /// price, discount and original_price are independent fields. Nothing here derives one from
        /// another, so a sender must set each one it wants sent.
        /// </summary>
        private long _price;

        public long price
        {
            set
            {
                has_field.set_field(4, true);
                this._price = value;
            }
            get
            {
                return this._price;
            }
        }

        public bool HasPrice
        {
            get
            {
                return has_field.has_field(4);
            }
        }

        private long _discount;

        public long discount
        {
            set
            {
                has_field.set_field(5, true);
                this._discount = value;
            }
            get
            {
                return this._discount;
            }
        }

        public bool HasDiscount
        {
            get
            {
                return has_field.has_field(5);
            }
        }

        /// <summary>
        /// ban_type/ban_count (bits 6 and 7, tags 7 and 8) and s_ban_type/s_ban_count (bits 8 and
        /// 9, tags 9 and 10) are separate fields. Each is encoded only when its own bit is set, so
        /// one member of a pair can be present without the other.
        /// </summary>
        private long _ban_type;

        public long ban_type
        {
            set
            {
                has_field.set_field(6, true);
                this._ban_type = value;
            }
            get
            {
                return this._ban_type;
            }
        }

        public bool HasBan_type
        {
            get
            {
                return has_field.has_field(6);
            }
        }

        private long _ban_count;

        public long ban_count
        {
            set
            {
                has_field.set_field(7, true);
                this._ban_count = value;
            }
            get
            {
                return this._ban_count;
            }
        }

        public bool HasBan_count
        {
            get
            {
                return has_field.has_field(7);
            }
        }

        private long _s_ban_type;

        public long s_ban_type
        {
            set
            {
                has_field.set_field(8, true);
                this._s_ban_type = value;
            }
            get
            {
                return this._s_ban_type;
            }
        }

        public bool HasS_ban_type
        {
            get
            {
                return has_field.has_field(8);
            }
        }

        private long _s_ban_count;

        public long s_ban_count
        {
            set
            {
                has_field.set_field(9, true);
                this._s_ban_count = value;
            }
            get
            {
                return this._s_ban_count;
            }
        }

        public bool HasS_ban_count
        {
            get
            {
                return has_field.has_field(9);
            }
        }

        /// <summary>
        /// Stored as a long, not a bool, and read with read_integer, so any integer from tag 11 is
        /// kept as is and callers must test it numerically.
        /// </summary>
        private long _is_new;
        /// <summary>
        /// 是否是新解锁的物品
        /// </summary>
        public long is_new
        {
            set
            {
                has_field.set_field(10, true);
                this._is_new = value;
            }
            get
            {
                return this._is_new;
            }
        }

        public bool HasIs_new
        {
            get
            {
                return has_field.has_field(10);
            }
        }

        /// <summary>
        /// Like is_new, this is a long read from tag 12, not a bool.
        /// </summary>
        private long _is_sale;
        /// <summary>
        /// 是否打折
        /// </summary>
        public long is_sale
        {
            set
            {
                has_field.set_field(11, true);
                this._is_sale = value;
            }
            get
            {
                return this._is_sale;
            }
        }

        public bool HasIs_sale
        {
            get
            {
                return has_field.has_field(11);
            }
        }

        private long _original_price;
        public long original_price
        {
            set
            {
                has_field.set_field(12, true);
                this._original_price = value;
            }
            get
            {
                return this._original_price;
            }
        }

        public bool HasOriginal_price
        {
            get
            {
                return has_field.has_field(12);
            }
        }

        #endregion

        /// <summary>
        /// Both constructors pass this static value to the base; the properties above use bits 0 to
        /// 12.
        /// </summary>
        private static int max_field_count = 14;

        #region Method

        public clound_shop_info(byte[] buffer)
            : base(max_field_count, buffer)
        {
            // Decoding happens in the constructor, so any exception from the deserializer comes
            // out of this constructor call.
            decode();
        }

        protected override void decode()
        {
            int tagnumber = -1;
            // read_tag returns -1 once no tags remain, which ends the loop. Each tag that is found
            // is handled by exactly one case.
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                switch (tagnumber)
                {
                    case 1: //tag = 0
                        this.cfg_id = deserialize.read_integer();
                        break;
                    case 2: //tag = 1
                        this.itemid = deserialize.read_integer();
                        break;
                    case 3: //tag = 2
                        this.bind = deserialize.read_integer();
                        break;
                    case 4: //tag = 3
                        this.currency_itemid = deserialize.read_integer();
                        break;
                    case 5: //tag = 4
                        this.price = deserialize.read_integer();
                        break;
                    case 6: //tag = 5
                        this.discount = deserialize.read_integer();
                        break;
                    case 7: //tag = 6
                        this.ban_type = deserialize.read_integer();
                        break;
                    case 8: //tag = 7
                        this.ban_count = deserialize.read_integer();
                        break;
                    case 9: //tag = 8
                        this.s_ban_type = deserialize.read_integer();
                        break;
                    case 10: //tag = 9
                        this.s_ban_count = deserialize.read_integer();
                        break;
                    case 11: //tag = 10
                        this.is_new = deserialize.read_integer();
                        break;
                    case 12: //tag = 11
                        this.is_sale = deserialize.read_integer();
                        break;
                    case 13: //tag = 12
                        this.original_price = deserialize.read_integer();
                        break;
                    default:
                        // Tag 0 and tags above 13 go to read_unknow_data and leave no field set.
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }

        public override int encode(SprotoStream stream)
        {
            // open must come before any write and close after the last one. Every field is
            // optional and is tested separately.
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_integer(cfg_id, 1);
            }

            if (has_field.has_field(1))
            {
                serialize.write_integer(itemid, 2);
            }

            if (has_field.has_field(2))
            {
                serialize.write_integer(bind, 3);
            }

            if (has_field.has_field(3))
            {
                serialize.write_integer(currency_itemid, 4);
            }

            if (has_field.has_field(4))
            {
                serialize.write_integer(price, 5);
            }

            if (has_field.has_field(5))
            {
                serialize.write_integer(discount, 6);
            }

            if (has_field.has_field(6))
            {
                serialize.write_integer(ban_type, 7);
            }

            if (has_field.has_field(7))
            {
                serialize.write_integer(ban_count, 8);
            }

            if (has_field.has_field(8))
            {
                serialize.write_integer(s_ban_type, 9);
            }

            if (has_field.has_field(9))
            {
                serialize.write_integer(s_ban_count, 10);
            }

            if (has_field.has_field(10))
            {
                serialize.write_integer(is_new, 11);
            }

            if (has_field.has_field(11))
            {
                serialize.write_integer(is_sale, 12);
            }

            if (has_field.has_field(12))
            {
                // original_price goes out last, under tag 13, because the checks follow bit order
                // 0 to 12.
                serialize.write_integer(original_price, 13);
            }

            return serialize.close();
        }

        #endregion
    }
}
