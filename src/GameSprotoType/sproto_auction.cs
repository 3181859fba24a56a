/*
 * Two Sproto record types for an auction feature. auction_deal_info carries a deal uid, auction
 * id, final price, time, income, tax, count and the player's name, sex, career and level.
 * auction_info carries an auction uid and id, start and end times, price, bite_price, an xitem
 * payload and role_uid and bidder_uid strings. In both types each setter marks one has_field bit
 * before storing its value, and encode writes present fields in bit order under tag bit+1. The
 * byte[] constructor decodes at once through the same setters. auction_info nests an xitem, read
 * with read_obj and written with write_obj, so its inner fields follow xitem's own tag layout.
 */
using Sproto;



namespace GameSprotoType
{
    /// <summary>
    /// * 消息 *
    /// </summary> 	
    public class auction_deal_info : SprotoTypeBase
    {
        /// <summary>
        /// A new deal record starts with all presence bits clear, and encode writes only the
        /// properties assigned afterward.
        /// </summary>
        public auction_deal_info()
            : base(max_field_count) { }

        #region Field

        private string _deal_uid;

        /// <summary>
        /// deal_uid
        /// </summary>
        public string deal_uid
        {
            set
            {
                // Bit 0 pairs with tag 1 in both decode and encode, and deal_uid is the first
                // field written.
                has_field.set_field(0, true);
                this._deal_uid = value;
            }
            get
            {
                return this._deal_uid;
            }
        }

        /// <summary>
        /// HasDeal_uid
        /// </summary>
        public bool HasDeal_uid
        {
            // Separates a deal_uid that was never set from one that was set to null.
            get
            {
                return has_field.has_field(0);
            }
        }

        private long _auction_id;

        /// <summary>
        /// auction_id
        /// </summary>
        public long auction_id
        {
            set
            {
                // auction_id uses bit 1 and tag 2. Unlike the string deal_uid, it is a long and is
                // read with read_integer.
                has_field.set_field(1, true);
                this._auction_id = value;
            }
            get
            {
                return this._auction_id;
            }
        }

        /// <summary>
        /// HasAuction_id
        /// </summary>
        public bool HasAuction_id
        {
            get
            {
                return has_field.has_field(1);
            }
        }

        /// <summary>
        /// final_price (bit 2, tag 3), income (bit 4, tag 5) and tax (bit 5, tag 6) are stored
        /// separately. The code does not compute income or tax from final_price, so each must be
        /// set to be sent.
        /// </summary>
        private long _final_price;

        /// <summary>
        /// final_price
        /// </summary>
        public long final_price
        {
            set
            {
                has_field.set_field(2, true);
                this._final_price = value;
            }
            get
            {
                return this._final_price;
            }
        }

        /// <summary>
        /// HasFinal_price
        /// </summary>
        public bool HasFinal_price
        {
            get
            {
                return has_field.has_field(2);
            }
        }

        /// <summary>
        /// time is an opaque long at bit 3 and tag 4; no unit or epoch is applied here.
        /// </summary>
        private long _time;

        /// <summary>
        /// time
        /// </summary>
        public long time
        {
            set
            {
                has_field.set_field(3, true);
                this._time = value;
            }
            get
            {
                return this._time;
            }
        }

        /// <summary>
        /// HasTime
        /// </summary>
        public bool HasTime
        {
            get
            {
                return has_field.has_field(3);
            }
        }

        private long _income;

        /// <summary>
        /// income
        /// </summary>
        public long income
        {
            set
            {
                has_field.set_field(4, true);
                this._income = value;
            }
            get
            {
                return this._income;
            }
        }

        /// <summary>
        /// HasIncome
        /// </summary>
        public bool HasIncome
        {
            get
            {
                return has_field.has_field(4);
            }
        }

        private long _tax;

        /// <summary>
        /// tax
        /// </summary>
        public long tax
        {
            set
            {
                // A deal sent without tax leaves HasTax false at the receiver, and the getter then
                // returns 0.
                has_field.set_field(5, true);
                this._tax = value;
            }
            get
            {
                return this._tax;
            }
        }

        /// <summary>
        /// HasTax
        /// </summary>
        public bool HasTax
        {
            get
            {
                return has_field.has_field(5);
            }
        }

        /// <summary>
        /// player_name is the second string field, at bit 6 and tag 7. Assigning null still marks
        /// it present.
        /// </summary>
        private string _player_name;

        /// <summary>
        /// player_name
        /// </summary>
        public string player_name
        {
            set
            {
                has_field.set_field(6, true);
                this._player_name = value;
            }
            get
            {
                return this._player_name;
            }
        }

        /// <summary>
        /// HasPlayer_name
        /// </summary>
        public bool HasPlayer_name
        {
            get
            {
                return has_field.has_field(6);
            }
        }

        /// <summary>
        /// player_sex, player_career and player_level are plain longs at bits 7 to 9 and tags 8 to
        /// 10. No range checks are made, so any integer value is kept.
        /// </summary>
        private long _player_sex;

        /// <summary>
        /// player_sex
        /// </summary>
        public long player_sex
        {
            set
            {
                has_field.set_field(7, true);
                this._player_sex = value;
            }
            get
            {
                return this._player_sex;
            }
        }

        /// <summary>
        /// HasPlayer_sex
        /// </summary>
        public bool HasPlayer_sex
        {
            get
            {
                return has_field.has_field(7);
            }
        }

        private long _player_career;

        /// <summary>
        /// player_career
        /// </summary>
        public long player_career
        {
            set
            {
                has_field.set_field(8, true);
                this._player_career = value;
            }
            get
            {
                return this._player_career;
            }
        }

        /// <summary>
        /// HasPlayer_career
        /// </summary>
        public bool HasPlayer_career
        {
            get
            {
                return has_field.has_field(8);
            }
        }

        private long _player_level;

        /// <summary>
        /// player_level
        /// </summary>
        public long player_level
        {
            set
            {
                has_field.set_field(9, true);
                this._player_level = value;
            }
            get
            {
                return this._player_level;
            }
        }

        /// <summary>
        /// HasPlayer_level
        /// </summary>
        public bool HasPlayer_level
        {
            get
            {
                return has_field.has_field(9);
            }
        }

        /// <summary>
        /// count is the last field, at bit 10 and tag 11.
        /// </summary>
        private long _count;

        /// <summary>
        /// count
        /// </summary>
        public long count
        {
            set
            {
                has_field.set_field(10, true);
                this._count = value;
            }
            get
            {
                return this._count;
            }
        }

        /// <summary>
        /// HasCount
        /// </summary>
        public bool HasCount
        {
            get
            {
                return has_field.has_field(10);
            }
        }
        
        /// <summary>
        /// Passed to the base by both constructors; the properties above use bits 0 to 10.
        /// </summary>
        private static int max_field_count = 12;

        #endregion


        #region Method

        public auction_deal_info(byte[] buffer)
            : base(max_field_count, buffer)
        {
            // The byte[] constructor decodes straight away, so every tag in the buffer is consumed
            // before the object is returned.
            decode();
        }

        protected override void decode()
        {
            int tagnumber = -1;
            // read_tag yields -1 when the data ends, which stops the loop. A tag that appears
            // twice in the data is assigned twice, so the later value wins.
            while ((tagnumber = deserialize.read_tag()) != -1) {
                switch (tagnumber) {
                    case 1: //tag = 0
                        // Tags 1 and 7 are strings and use read_string. All other tags here use
                        // read_integer, matching the write_string and write_integer calls in
                        // encode.
                        this.deal_uid = deserialize.read_string();
                        break;
                    case 2: //tag = 1
                        this.auction_id = deserialize.read_integer();
                        break;
                    case 3: //tag = 2
                        this.final_price = deserialize.read_integer();
                        break;
                    case 4: //tag = 3
                        this.time = deserialize.read_integer();
                        break;
                    case 5: //tag = 4
                        this.income = deserialize.read_integer();
                        break;
                    case 6: //tag = 5
                        this.tax = deserialize.read_integer();
                        break;
                    case 7: //tag = 6
                        this.player_name = deserialize.read_string();
                        break;
                    case 8: //tag = 7
                        this.player_sex = deserialize.read_integer();
                        break;
                    case 9: //tag = 8
                        this.player_career = deserialize.read_integer();
                        break;
                    case 10: //tag = 9
                        this.player_level = deserialize.read_integer();
                        break;
                    case 11: //tag = 10
                        this.count = deserialize.read_integer();
                        break;
                    default:
                        // Tag 0 and tags above 11 have no case; they are skipped without touching
                        // any field.
                        deserialize.read_unknow_data();
                        break;
                }                
            }
        }

        public override int encode(SprotoStream stream)
        {
            // open binds the serializer to the caller's stream, so the checks below must stay
            // between open and close.
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_string(deal_uid, 1);
            }

            if (has_field.has_field(1))
            {
                serialize.write_integer(auction_id, 2);
            }

            if (has_field.has_field(2))
            {
                serialize.write_integer(final_price, 3);
            }

            if (has_field.has_field(3))
            {
                serialize.write_integer(time, 4);
            }

            if (has_field.has_field(4))
            {
                serialize.write_integer(income, 5);
            }

            if (has_field.has_field(5))
            {
                serialize.write_integer(tax, 6);
            }

            if (has_field.has_field(6))
            {
                serialize.write_string(player_name, 7);
            }

            if (has_field.has_field(7))
            {
                // The player fields follow in order, as tags 8 to 10, each guarded by its own bit.
                serialize.write_integer(player_sex, 8);
            }

            if (has_field.has_field(8))
            {
                serialize.write_integer(player_career, 9);
            }

            if (has_field.has_field(9))
            {
                serialize.write_integer(player_level, 10);
            }

            if (has_field.has_field(10))
            {
                serialize.write_integer(count, 11);
            }

            // close ends the record, and its int result is returned unchanged.
            return serialize.close();
        }

        #endregion
    }

    /// <summary>
    /// * 消息 *
    /// </summary> 	
    public class auction_info : SprotoTypeBase
    {
        /// <summary>
        /// Like auction_deal_info, a new listing has no presence bits set and encodes to an empty
        /// object until properties are assigned.
        /// </summary>
        public auction_info()
            : base(max_field_count) { }

        #region Field

        private string _auction_uid;

        /// <summary>
        /// auction_uid
        /// </summary>
        public string auction_uid
        {
            set
            {
                // auction_uid is a string at bit 0 and tag 1. auction_id, at bit 1 and tag 2, is a
                // separate long, so both can be present together.
                has_field.set_field(0, true);
                this._auction_uid = value;
            }
            get
            {
                return this._auction_uid;
            }
        }

        /// <summary>
        /// HasAuction_uid
        /// </summary>
        public bool HasAuction_uid
        {
            get
            {
                return has_field.has_field(0);
            }
        }

        private long _auction_id;

        /// <summary>
        /// auction_id
        /// </summary>
        public long auction_id
        {
            set
            {
                has_field.set_field(1, true);
                this._auction_id = value;
            }
            get
            {
                return this._auction_id;
            }
        }

        /// <summary>
        /// HasAuction_id
        /// </summary>
        public bool HasAuction_id
        {
            get
            {
                return has_field.has_field(1);
            }
        }

        /// <summary>
        /// start_time (bit 2, tag 3) and end_time (bit 3, tag 4) are independent longs. Nothing
        /// here checks that end_time comes after start_time.
        /// </summary>
        private long _start_time;

        /// <summary>
        /// start_time
        /// </summary>
        public long start_time
        {
            set
            {
                has_field.set_field(2, true);
                this._start_time = value;
            }
            get
            {
                return this._start_time;
            }
        }

        /// <summary>
        /// HasStart_time
        /// </summary>
        public bool HasStart_time
        {
            get
            {
                return has_field.has_field(2);
            }
        }

        private long _end_time;

        /// <summary>
        /// end_time
        /// </summary>
        public long end_time
        {
            set
            {
                has_field.set_field(3, true);
                this._end_time = value;
            }
            get
            {
                return this._end_time;
            }
        }

        /// <summary>
        /// HasEnd_time
        /// </summary>
        public bool HasEnd_time
        {
            get
            {
                return has_field.has_field(3);
            }
        }

        /// <summary>
        /// price (bit 4, tag 5) and bite_price (bit 5, tag 6) are both stored as given, with no
        /// comparison between them.
        /// </summary>
        private long _price;

        /// <summary>
        /// price
        /// </summary>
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

        /// <summary>
        /// HasPrice
        /// </summary>
        public bool HasPrice
        {
            get
            {
                // Returns false when price was never assigned, even though the getter then yields
                // 0.
                return has_field.has_field(4);
            }
        }

        private long _bite_price;

        /// <summary>
        /// bite_price
        /// </summary>
        public long bite_price
        {
            set
            {
                has_field.set_field(5, true);
                this._bite_price = value;
            }
            get
            {
                return this._bite_price;
            }
        }

        /// <summary>
        /// HasBite_price
        /// </summary>
        public bool HasBite_price
        {
            get
            {
                return has_field.has_field(5);
            }
        }

        /// <summary>
        /// Holds the nested xitem by reference, so changes made to that object after assignment are
        /// seen by a later encode.
        /// </summary>
        private xitem _xitem;

        /// <summary>
        /// xitem
        /// </summary>
        public xitem xitem
        {
            set
            {
                // Bit 6 pairs with tag 7, the only tag in this type read with read_obj.
                has_field.set_field(6, true);
                this._xitem = value;
            }
            get
            {
                return this._xitem;
            }
        }

        /// <summary>
        /// HasXitem
        /// </summary>
        public bool HasXitem
        {
            get
            {
                // Reports bit 6 only; it does not check that xitem is non-null.
                return has_field.has_field(6);
            }
        }

        /// <summary>
        /// role_uid (bit 7, tag 8) and bidder_uid (bit 8, tag 9) are separate strings, each sent
        /// only when its own setter has run.
        /// </summary>
        private string _role_uid;

        /// <summary>
        /// role_uid
        /// </summary>
        public string role_uid
        {
            set
            {
                has_field.set_field(7, true);
                this._role_uid = value;
            }
            get
            {
                return this._role_uid;
            }
        }

        /// <summary>
        /// HasRole_uid
        /// </summary>
        public bool HasRole_uid
        {
            get
            {
                return has_field.has_field(7);
            }
        }

        private string _bidder_uid;

        /// <summary>
        /// bidder_uid
        /// </summary>
        public string bidder_uid
        {
            set
            {
                has_field.set_field(8, true);
                this._bidder_uid = value;
            }
            get
            {
                return this._bidder_uid;
            }
        }

        /// <summary>
        /// HasBidder_uid
        /// </summary>
        public bool HasBidder_uid
        {
            get
            {
                return has_field.has_field(8);
            }
        }
        
        /// <summary>
        /// Passed to the base by both constructors; the properties use bits 0 to 8.
        /// </summary>
        private static int max_field_count = 10;

        #endregion


        #region Method

        public auction_info(byte[] buffer)
            : base(max_field_count, buffer)
        {
            // Decoding here also reaches the nested xitem, through read_obj at tag 7.
            decode();
        }

        protected override void decode()
        {
            int tagnumber = -1;
            // Tags are handled in whatever order the data holds them. Each case only assigns, so
            // order does not change the result, except that a repeated tag overwrites the earlier
            // value.
            while ((tagnumber = deserialize.read_tag()) != -1) {
                switch (tagnumber) {
                    case 1: //tag = 0
                        this.auction_uid = deserialize.read_string();
                        break;
                    case 2: //tag = 1
                        this.auction_id = deserialize.read_integer();
                        break;
                    case 3: //tag = 2
                        this.start_time = deserialize.read_integer();
                        break;
                    case 4: //tag = 3
                        this.end_time = deserialize.read_integer();
                        break;
                    case 5: //tag = 4
                        this.price = deserialize.read_integer();
                        break;
                    case 6: //tag = 5
                        this.bite_price = deserialize.read_integer();
                        break;
                    case 7: //tag = 6
                        // read_obj produces the nested record as an xitem, and its inner fields
                        // follow xitem's tag layout.
                        this.xitem = deserialize.read_obj<xitem>();
                        break;
                    case 8: //tag = 7
                        this.role_uid = deserialize.read_string();
                        break;
                    case 9: //tag = 8
                        this.bidder_uid = deserialize.read_string();
                        break;
                    default:
                        // Tag 0 and tags above 9 fall here and are skipped.
                        deserialize.read_unknow_data();
                        break;
                }                
            }
        }

        public override int encode(SprotoStream stream)
        {
            // Each field is tested against its own bit, so the output holds only the assigned
            // subset, in tag order 1 to 9.
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_string(auction_uid, 1);
            }

            if (has_field.has_field(1))
            {
                serialize.write_integer(auction_id, 2);
            }

            if (has_field.has_field(2))
            {
                // start_time and end_time are written as tags 3 and 4, each only when it was set.
                serialize.write_integer(start_time, 3);
            }

            if (has_field.has_field(3))
            {
                serialize.write_integer(end_time, 4);
            }

            if (has_field.has_field(4))
            {
                serialize.write_integer(price, 5);
            }

            if (has_field.has_field(5))
            {
                serialize.write_integer(bite_price, 6);
            }

            if (has_field.has_field(6))
            {
                // write_obj encodes the nested xitem under tag 7, the counterpart of
                // read_obj<xitem> in decode.
                serialize.write_obj(xitem, 7);
            }

            if (has_field.has_field(7))
            {
                serialize.write_string(role_uid, 8);
            }

            if (has_field.has_field(8))
            {
                // bidder_uid is written last, under tag 9.
                serialize.write_string(bidder_uid, 9);
            }

            // close ends the record, and its result is returned to the caller.
            return serialize.close();
        }

        #endregion
    }
}
