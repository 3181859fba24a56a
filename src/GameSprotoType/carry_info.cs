/*
 * Carries a role_uid string, a vaild_time long, an item_list of carry_goods and a dl_count long,
 * and encodes and decodes them with Sproto. Setters record presence in has_field bits 0 to 3, and
 * encode emits only present fields. Here the wire tag equals the bit index (0 to 3), not the index
 * plus one used by the other records in this namespace. Decoding goes through the same setters, so
 * fields read from a buffer are marked present and are written again if the object is re-encoded.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType
{
    public class carry_info : SprotoTypeBase
    {
        public carry_info()
            : base(max_field_count)
        {
        }

        #region MyRegion

        private string _role_uid;

        public string role_uid
        {
            set
            {
                // Assigning null still sets bit 0, so HasRole_uid reports true for a null uid.
                has_field.set_field(0, true);
                this._role_uid = value;
            }
            get
            {
                return this._role_uid;
            }
        }

        public bool HasRole_uid
        {
            get
            {
                return has_field.has_field(0);
            }
        }

        private long _vaild_time;

        public long vaild_time
        {
            set
            {
                has_field.set_field(1, true);
                this._vaild_time = value;
            }
            get
            {
                return this._vaild_time;
            }
        }

        public bool HasVaild_time
        {
            get
            {
                return has_field.has_field(1);
            }
        }

        private List<carry_goods> _item_list;

        public List<carry_goods> item_list
        {
            set
            {
                has_field.set_field(2, true);
                // The list reference is stored as given, not copied, so later changes to the
                // caller's list show up when encode runs.
                this._item_list = value;
            }
            get
            {
                return this._item_list;
            }
        }

        public bool HasItem_list
        {
            get
            {
                return has_field.has_field(2);
            }
        }

        private long _dl_count;

        public long dl_count
        {
            set
            {
                has_field.set_field(3, true);
                this._dl_count = value;
            }
            get
            {
                return this._dl_count;
            }
        }

        public bool HasDl_count
        {
            get
            {
                return has_field.has_field(3);
            }
        }

        private static int max_field_count = 4;

        #endregion

        #region Method

        public carry_info(byte[] buffer)
            : base(max_field_count, buffer)
        {
            // decode runs inside the constructor, so an instance built from a buffer is fully
            // populated before the caller gets it.
            decode();
        }

        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                switch (tagnumber)
                {
                    case 0: //tag = -1
                        this.role_uid = deserialize.read_string();
                        break;
                    case 1: //tag = 0
                        this.vaild_time = deserialize.read_integer();
                        break;
                    case 2: //tag = 1
                        // read_obj_list builds the carry_goods elements from the nested data under
                        // tag 2.
                        this.item_list = deserialize.read_obj_list<carry_goods>();
                        break;
                    case 3: //tag = 2
                        this.dl_count = deserialize.read_integer();
                        break;
                    default:
                        // Any tag outside 0 to 3 is skipped with read_unknow_data and sets no
                        // field.
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }

        public override int encode(SprotoStream stream)
        {
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_string(role_uid, 0);
            }

            if (has_field.has_field(1))
            {
                serialize.write_integer(vaild_time, 1);
            }

            if (has_field.has_field(2))
            {
                // The whole item_list goes out under tag 2 through the generic write_obj overload
                // that takes a list.
                serialize.write_obj<carry_goods>(item_list, 2);
            }

            if (has_field.has_field(3))
            {
                serialize.write_integer(dl_count, 3);
            }

            return serialize.close();
        }

        #endregion
    }


}
