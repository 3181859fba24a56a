/*
 * Holds two optional values, a long battle_type and a bool is_open, and converts them to and from
 * Sproto's tagged binary form. Each setter sets a presence bit in has_field. encode writes only
 * the marked fields, under tags 1 and 2. The byte[] constructor runs decode, which reads tags
 * until read_tag returns -1 and passes tags 1 and 2 back through the setters.
 */
using Sproto;

namespace GameSprotoType
{
    public class battle_info : SprotoTypeBase
    {
        public battle_info()
            : base(max_field_count)
        {
        }

        #region Field

        private long _battle_type;

        public long battle_type
        {
            set
            {
                // Bit 0 is set before the value is stored, so assigning 0 still counts as present
                // and is encoded. No member of this class clears the bit.
                has_field.set_field(0, true);
                this._battle_type = value;
            }
            get
            {
                return this._battle_type;
            }
        }

        /// <summary>
        /// Lets callers tell an unset battle_type from one set to 0, since the getter returns 0 in
        /// both cases.
        /// </summary>
        public bool HasBattle_type
        {
            get
            {
                return has_field.has_field(0);
            }
        }

        private bool _is_open;

        public bool is_open
        {
            set
            {
                has_field.set_field(1, true);
                this._is_open = value;
            }
            get
            {
                return this._is_open;
            }
        }

        public bool HasIs_open
        {
            get
            {
                return has_field.has_field(1);
            }
        }

        private static int max_field_count = 3;

        #endregion


        #region Method

        public battle_info(byte[] buffer)
            : base(max_field_count, buffer)
        {
            decode();
        }

        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                switch (tagnumber)
                {
                    case 1: //tag = 0
                        this.battle_type = deserialize.read_integer();
                        break;
                    case 2: //tag = 1
                        this.is_open = deserialize.read_boolean();
                        break;
                    default:
                        // Tags other than 1 and 2 are consumed here and leave both fields unset.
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
                serialize.write_integer(battle_type, 1);
            }

            if (has_field.has_field(1))
            {
                serialize.write_boolean(is_open, 2);
            }

            return serialize.close();
        }

        #endregion
    }
}
