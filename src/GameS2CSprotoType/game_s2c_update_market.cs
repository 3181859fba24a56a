/*
 * Carries one market_stock object and converts it to and from Sproto bytes. Assigning market_stock
 * sets presence bit 0. decode fills it from wire tag 0 through that setter and ignores other tags,
 * and encode writes it only when the bit is set. The nested request class repeats the same field
 * and logic.
 */
using Sproto;
using GameSprotoType;

namespace GameS2CSprotoType
{
    public class game_s2c_update_market : SprotoTypeBase
    {
        /// <summary>
        /// A single field, so one presence bit, matched to wire tag 0.
        /// </summary>
        private static int max_field_count = 1;

        private GameSprotoType.market_stock _market_stock;
        public game_s2c_update_market() : base(max_field_count) { 
        }
        /// <summary>
        /// Decodes straight away, so market_stock is filled before the constructor returns if the
        /// bytes carry tag 0.
        /// </summary>
        public game_s2c_update_market(byte[] buffer) : base(max_field_count, buffer) { 
            decode ();
        }

        //  特定作用的组包 game_s2c_update_market
        //  unit: market_stock
        public GameSprotoType.market_stock market_stock {
            set {
                // Marks the object present on any assignment, including null.
                has_field.set_field (0, true);
                _market_stock = value;
            }
            get {
                return _market_stock;
            }
        }

        /// <summary>
        /// False until market_stock is assigned directly or by decode.
        /// </summary>
        public bool HasMarket_stock {
            get{
                return has_field.has_field (0);
            }
        }

        protected override void decode ()
        { 
            int tag = -1;
            // Runs until read_tag reports -1. A repeated tag 0 overwrites the earlier object.
            while ((tag = deserialize.read_tag ()) != -1) {
                switch (tag) {

                case 0 :
                    // Decodes a nested market_stock object from the field's data.
                    market_stock = deserialize.read_obj<GameSprotoType.market_stock> ();
                    break;
                default :
                    // Skips unknown tags so decoding can continue past them.
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }

        public override int encode (SprotoStream stream)
        { 
            serialize.open (stream);
            if (has_field.has_field (0)) {
                // Written under tag 0, the tag decode reads it from.
                serialize.write_obj (market_stock, 0);
            }

            return serialize.close ();
        }

        /// <summary>
        /// Same single field on bit 0 and tag 0 as the outer class.
        /// </summary>
        public class request : SprotoTypeBase
        { 
            private static int max_field_count = 1;

            private GameSprotoType.market_stock _market_stock;
            public request() : base(max_field_count) { 
            }
            public request(byte[] buffer) : base(max_field_count, buffer) { 
                decode ();
            }

            //  特定作用的组包 game_s2c_update_market
            //  unit: market_stock
            public GameSprotoType.market_stock market_stock {
                set {
                    has_field.set_field (0, true);
                    _market_stock = value;
                }
                get {
                    return _market_stock;
                }
            }

            public bool HasMarket_stock {
                get{
                    return has_field.has_field (0);
                }
            }

            protected override void decode ()
            { 
                int tag = -1;
                while ((tag = deserialize.read_tag ()) != -1) {
                    switch (tag) {

                    case 0 :
                        market_stock = deserialize.read_obj<GameSprotoType.market_stock> ();
                        break;
                    default :
                        deserialize.read_unknow_data ();
                        break;
                    }
                }
            }

            public override int encode (SprotoStream stream)
            { 
                serialize.open (stream);
                if (has_field.has_field (0)) {
                    serialize.write_obj (market_stock, 0);
                }

                return serialize.close ();
            }

        }
    }
}
