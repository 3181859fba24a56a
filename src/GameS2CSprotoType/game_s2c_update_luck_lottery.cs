/*
 * Describes a lottery wheel: its end time, the preview and won-award lists, the item and prices
 * for single and one-key draws, the one-key status, a one-key award list and a count field, and
 * converts all of it to and from Sproto bytes. Each of the nine fields has a presence bit whose
 * number equals its wire tag, 0 through 8, and its property setter sets that bit. decode assigns
 * fields through the setters as their tags arrive, and encode writes only the flagged fields in
 * ascending tag order. The nested request class has the same nine fields and logic.
 */
using Sproto;
using System.Collections.Generic;
using GameSprotoType;

namespace GameS2CSprotoType
{
    public class game_s2c_update_luck_lottery : SprotoTypeBase
    {
        /// <summary>
        /// Nine presence bits, one per field; in this class bit n pairs with wire tag n for every
        /// field.
        /// </summary>
        private static int max_field_count = 9;

        /// <summary>
        /// Integer fields default to 0 until set, so the Has properties are the only way to tell a
        /// sent 0 from a missing value.
        /// </summary>
        private long _end_time;
        /// <summary>
        /// pre_award_list and get_award_list share the element type get_award_info, while
        /// onekey_award_list holds GameSprotoType.award_info.
        /// </summary>
        private List<get_award_info> _pre_award_list;
        private long _consume_item_id;
        private long _price;
        private long _onekey_price;
        private long _onekey_status;
        private List<GameSprotoType.award_info> _onekey_award_list;
        private List<get_award_info> _get_award_list;
        private long _list_count;
        /// <summary>
        /// Starts with every presence bit clear, so encode on it writes no fields.
        /// </summary>
        public game_s2c_update_luck_lottery() : base(max_field_count) { 
        }
        /// <summary>
        /// Hands the bytes to the base, then decode assigns each field found in them.
        /// </summary>
        public game_s2c_update_luck_lottery(byte[] buffer) : base(max_field_count, buffer) { 
            decode ();
        }

        //  整个转盘结束时间,unix time
        public long end_time {
            // The raw long is stored and sent as is; no conversion to a date happens here.
            set {
                has_field.set_field (0, true);
                _end_time = value;
            }
            get {
                return _end_time;
            }
        }

        public bool HasEnd_time {
            get{
                return has_field.has_field (0);
            }
        }

        //  中奖预览物品列表
        //  unit: get_award_info
        public List<get_award_info> pre_award_list {
            // Assigning marks bit 1 present, even for null.
            set {
                has_field.set_field (1, true);
                _pre_award_list = value;
            }
            get {
                return _pre_award_list;
            }
        }

        public bool HasPre_award_list {
            get{
                return has_field.has_field (1);
            }
        }

        //  一次抽奖需要消耗物品id
        public long consume_item_id {
            // The item id and the two prices are independent longs; nothing here relates the
            // prices to the item or checks their range.
            set {
                has_field.set_field (2, true);
                _consume_item_id = value;
            }
            get {
                return _consume_item_id;
            }
        }

        public bool HasConsume_item_id {
            get{
                return has_field.has_field (2);
            }
        }

        //  一次抽奖花费
        public long price {
            set {
                has_field.set_field (3, true);
                _price = value;
            }
            get {
                return _price;
            }
        }

        public bool HasPrice {
            get{
                return has_field.has_field (3);
            }
        }

        //  一键抽奖花费
        public long onekey_price {
            set {
                has_field.set_field (4, true);
                _onekey_price = value;
            }
            get {
                return _onekey_price;
            }
        }

        public bool HasOnekey_price {
            get{
                return has_field.has_field (4);
            }
        }

        //  一键抽奖状态,1 开放, 0 屏蔽
        public long onekey_status {
            // The setter accepts any long, so values other than 1 and 0 pass through unchanged.
            set {
                has_field.set_field (5, true);
                _onekey_status = value;
            }
            get {
                return _onekey_status;
            }
        }

        public bool HasOnekey_status {
            get{
                return has_field.has_field (5);
            }
        }

        //  一键领取尾包, 不会重复的列表
        //  unit: award_info
        public List<GameSprotoType.award_info> onekey_award_list {
            // Stored as given; nothing here enforces the uniqueness the list is described as
            // having.
            set {
                has_field.set_field (6, true);
                _onekey_award_list = value;
            }
            get {
                return _onekey_award_list;
            }
        }

        public bool HasOnekey_award_list {
            get{
                return has_field.has_field (6);
            }
        }

        //  中奖状态列表, 已经领取或尚未领取
        //  unit: get_award_info
        public List<get_award_info> get_award_list {
            // Bit 7 is set by assignment alone, so an empty list that was assigned still reports
            // HasGet_award_list as true.
            set {
                has_field.set_field (7, true);
                _get_award_list = value;
            }
            get {
                return _get_award_list;
            }
        }

        public bool HasGet_award_list {
            get{
                return has_field.has_field (7);
            }
        }

        //  历史次数
        public long list_count {
            // A long with no range check; negative values are stored and encoded like any other.
            set {
                has_field.set_field (8, true);
                _list_count = value;
            }
            get {
                return _list_count;
            }
        }

        public bool HasList_count {
            get{
                return has_field.has_field (8);
            }
        }

        protected override void decode ()
        { 
            int tag = -1;
            // read_tag returns -1 when the buffer is exhausted. Fields may come in any order, and
            // a repeated tag overwrites the earlier value.
            while ((tag = deserialize.read_tag ()) != -1) {
                switch (tag) {

                // Each case routes one wire tag to the setter whose presence bit has the same
                // number; for example, tag 3 sets price and bit 3.
                case 0 :
                    end_time = deserialize.read_integer ();
                    break;
                case 1 :
                    // The array decodes in one call, so a repeated tag 1 replaces the list rather
                    // than extending it.
                    pre_award_list = deserialize.read_obj_list<get_award_info> ();
                    break;
                case 2 :
                    consume_item_id = deserialize.read_integer ();
                    break;
                case 3 :
                    price = deserialize.read_integer ();
                    break;
                case 4 :
                    onekey_price = deserialize.read_integer ();
                    break;
                case 5 :
                    onekey_status = deserialize.read_integer ();
                    break;
                case 6 :
                    // Tag 6 decodes award_info elements, not get_award_info, and must stay in step
                    // with the element type encode writes for tag 6.
                    onekey_award_list = deserialize.read_obj_list<GameSprotoType.award_info> ();
                    break;
                case 7 :
                    get_award_list = deserialize.read_obj_list<get_award_info> ();
                    break;
                case 8 :
                    list_count = deserialize.read_integer ();
                    break;

                default :
                    // Unknown tags are consumed and dropped, so the reader moves on to the next
                    // field.
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }

        public override int encode (SprotoStream stream)
        { 
            serialize.open (stream);
            // Fields go out in ascending tag order, each only when its bit is set. For example,
            // with only price and onekey_status set, the message holds tags 3 and 5 and nothing
            // else.
            if (has_field.has_field (0)) {
                serialize.write_integer (end_time, 0);
            }

            if (has_field.has_field (1)) {
                // The type argument fixes the element type written for tag 1 and matches what
                // decode reads back.
                serialize.write_obj<get_award_info> (pre_award_list, 1);
            }

            if (has_field.has_field (2)) {
                serialize.write_integer (consume_item_id, 2);
            }

            if (has_field.has_field (3)) {
                serialize.write_integer (price, 3);
            }

            if (has_field.has_field (4)) {
                serialize.write_integer (onekey_price, 4);
            }

            if (has_field.has_field (5)) {
                serialize.write_integer (onekey_status, 5);
            }

            if (has_field.has_field (6)) {
                serialize.write_obj<GameSprotoType.award_info> (onekey_award_list, 6);
            }

            if (has_field.has_field (7)) {
                serialize.write_obj<get_award_info> (get_award_list, 7);
            }

            if (has_field.has_field (8)) {
                serialize.write_integer (list_count, 8);
            }

            // Returns whatever serialize.close reports for the finished message.
            return serialize.close ();
        }

        /// <summary>
        /// Same nine fields, bits and tags as the outer class.
        /// </summary>
        public class request : SprotoTypeBase
        { 
            /// <summary>
            /// Kept separate from the outer count; both must stay at nine for bits 0 through 8 to
            /// fit.
            /// </summary>
            private static int max_field_count = 9;

            private long _end_time;
            private List<get_award_info> _pre_award_list;
            private long _consume_item_id;
            private long _price;
            private long _onekey_price;
            private long _onekey_status;
            private List<GameSprotoType.award_info> _onekey_award_list;
            private List<get_award_info> _get_award_list;
            private long _list_count;
            public request() : base(max_field_count) { 
            }
            public request(byte[] buffer) : base(max_field_count, buffer) { 
                decode ();
            }

            //  整个转盘结束时间,unix time
            public long end_time {
                set {
                    has_field.set_field (0, true);
                    _end_time = value;
                }
                get {
                    return _end_time;
                }
            }

            public bool HasEnd_time {
                get{
                    return has_field.has_field (0);
                }
            }

            //  中奖预览物品列表
            //  unit: get_award_info
            public List<get_award_info> pre_award_list {
                set {
                    has_field.set_field (1, true);
                    _pre_award_list = value;
                }
                get {
                    return _pre_award_list;
                }
            }

            public bool HasPre_award_list {
                get{
                    return has_field.has_field (1);
                }
            }

            //  一次抽奖需要消耗物品id
            public long consume_item_id {
                set {
                    has_field.set_field (2, true);
                    _consume_item_id = value;
                }
                get {
                    return _consume_item_id;
                }
            }

            public bool HasConsume_item_id {
                get{
                    return has_field.has_field (2);
                }
            }

            //  一次抽奖花费
            public long price {
                set {
                    has_field.set_field (3, true);
                    _price = value;
                }
                get {
                    return _price;
                }
            }

            public bool HasPrice {
                get{
                    return has_field.has_field (3);
                }
            }

            //  一键抽奖花费
            public long onekey_price {
                set {
                    has_field.set_field (4, true);
                    _onekey_price = value;
                }
                get {
                    return _onekey_price;
                }
            }

            public bool HasOnekey_price {
                get{
                    return has_field.has_field (4);
                }
            }

            //  一键抽奖状态,1 开放, 0 屏蔽
            public long onekey_status {
                set {
                    has_field.set_field (5, true);
                    _onekey_status = value;
                }
                get {
                    return _onekey_status;
                }
            }

            public bool HasOnekey_status {
                get{
                    return has_field.has_field (5);
                }
            }

            //  一键领取尾包, 不会重复的列表
            //  unit: award_info
            public List<GameSprotoType.award_info> onekey_award_list {
                set {
                    has_field.set_field (6, true);
                    _onekey_award_list = value;
                }
                get {
                    return _onekey_award_list;
                }
            }

            public bool HasOnekey_award_list {
                get{
                    return has_field.has_field (6);
                }
            }

            //  中奖状态列表, 已经领取或尚未领取
            //  unit: get_award_info
            public List<get_award_info> get_award_list {
                set {
                    has_field.set_field (7, true);
                    _get_award_list = value;
                }
                get {
                    return _get_award_list;
                }
            }

            public bool HasGet_award_list {
                get{
                    return has_field.has_field (7);
                }
            }

            //  历史次数
            public long list_count {
                set {
                    has_field.set_field (8, true);
                    _list_count = value;
                }
                get {
                    return _list_count;
                }
            }

            public bool HasList_count {
                get{
                    return has_field.has_field (8);
                }
            }

            protected override void decode ()
            { 
                int tag = -1;
                // Same tag loop as the outer decode: tags 0 through 8 map to bits 0 through 8, and
                // anything else is skipped.
                while ((tag = deserialize.read_tag ()) != -1) {
                    switch (tag) {

                    case 0 :
                        end_time = deserialize.read_integer ();
                        break;
                    case 1 :
                        pre_award_list = deserialize.read_obj_list<get_award_info> ();
                        break;
                    case 2 :
                        consume_item_id = deserialize.read_integer ();
                        break;
                    case 3 :
                        price = deserialize.read_integer ();
                        break;
                    case 4 :
                        onekey_price = deserialize.read_integer ();
                        break;
                    case 5 :
                        onekey_status = deserialize.read_integer ();
                        break;
                    case 6 :
                        onekey_award_list = deserialize.read_obj_list<GameSprotoType.award_info> ();
                        break;
                    case 7 :
                        get_award_list = deserialize.read_obj_list<get_award_info> ();
                        break;
                    case 8 :
                        list_count = deserialize.read_integer ();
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
                // Writes only the flagged fields in tag order, as the outer encode does.
                if (has_field.has_field (0)) {
                    serialize.write_integer (end_time, 0);
                }

                if (has_field.has_field (1)) {
                    serialize.write_obj<get_award_info> (pre_award_list, 1);
                }

                if (has_field.has_field (2)) {
                    serialize.write_integer (consume_item_id, 2);
                }

                if (has_field.has_field (3)) {
                    serialize.write_integer (price, 3);
                }

                if (has_field.has_field (4)) {
                    serialize.write_integer (onekey_price, 4);
                }

                if (has_field.has_field (5)) {
                    serialize.write_integer (onekey_status, 5);
                }

                if (has_field.has_field (6)) {
                    serialize.write_obj<GameSprotoType.award_info> (onekey_award_list, 6);
                }

                if (has_field.has_field (7)) {
                    serialize.write_obj<get_award_info> (get_award_list, 7);
                }

                if (has_field.has_field (8)) {
                    serialize.write_integer (list_count, 8);
                }

                return serialize.close ();
            }

        }
    }
}
