/*
 * Holds a long type and a list of longs, cfg_list, as a Sproto record. The setters mark bits 0 and
 * 1. encode writes type under tag 1 with write_integer and the whole list under tag 2 with the
 * list overload of write_integer. decode reads them back with read_integer and read_integer_list
 * through the same setters.
 */
using System.Collections.Generic;
using Sproto;



namespace GameSprotoType
{
    /// <summary>
    /// * 消息 *
    /// </summary> 	
    public class xmaterial_data : SprotoTypeBase
    {
        public xmaterial_data()
            : base(max_field_count) { }

        #region Field

        private long _type;

        /// <summary>
        /// type
        /// </summary>
        public long type
        {
            set
            {
                has_field.set_field(0, true);
                this._type = value;
            }
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// HasType
        /// </summary>
        public bool HasType
        {
            get
            {
                return has_field.has_field(0);
            }
        }

        private List<long> _cfg_list;

        /// <summary>
        /// cfg_list
        /// </summary>
        public List<long> cfg_list
        {
            set
            {
                // The list is stored by reference, so edits to it after assignment appear in the
                // next encode. Assigning null still sets bit 1.
                has_field.set_field(1, true);
                this._cfg_list = value;
            }
            get
            {
                return this._cfg_list;
            }
        }

        /// <summary>
        /// HasCfg_list
        /// </summary>
        public bool HasCfg_list
        {
            get
            {
                return has_field.has_field(1);
            }
        }

        /// <summary>
        /// Passed to the base by both constructors; only bits 0 and 1 are used.
        /// </summary>
        private static int max_field_count = 3;

        #endregion


        #region Method

        public xmaterial_data(byte[] buffer)
            : base(max_field_count, buffer)
        {
            decode();
        }

        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1) {
                switch (tagnumber) {
                    case 1: //tag = 0
                        this.type = deserialize.read_integer();
                        break;
                    case 2: //tag = 1
                        // read_integer_list returns the whole array at tag 2 as one List<long>.
                        this.cfg_list = deserialize.read_integer_list();
                        break;
                    default:
                        // Tags other than 1 and 2 are skipped and leave both fields unset.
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
                serialize.write_integer(type, 1);
            }

            if (has_field.has_field(1))
            {
                serialize.write_integer(cfg_list, 2);
            }

            return serialize.close();
        }

        #endregion
    }

}
