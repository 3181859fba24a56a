/*
 * Holds an optional day_award flag under tag 1 and an optional list of long values under tag 2,
 * converting them to and from the Sproto format. Each setter marks a presence slot, 0 for the flag
 * and 1 for the list. The buffer constructor decodes into the properties through those setters,
 * and encode writes back only the marked fields. The nested request class has the same shape.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	public class game_s2c_update_stronger_award_data : Sproto.SprotoTypeBase
	{
		public game_s2c_update_stronger_award_data() : base(max_field_count) {}
		public game_s2c_update_stronger_award_data(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		/// <summary>
		/// Defaults to false when tag 1 is absent. Use HasDay_award to tell an explicit false from
		/// no value.
		/// </summary>
		private bool _day_award;
		public bool day_award
		{
			get
			{
				return this._day_award;
			}
			set
			{
				// Slot 0 corresponds to wire tag 1. The slot index is one less than the tag.
				base.has_field.set_field(0, true);
				this._day_award = value;
			}
		}
		public bool HasDay_award
		{
			get
			{
				return base.has_field.has_field(0);
			}
		}
		private List<long> _award_list;
		public List<long> award_list
		{
			get
			{
				return this._award_list;
			}
			set
			{
				base.has_field.set_field(1, true);
				this._award_list = value;
			}
		}
		public bool HasAward_list
		{
			get
			{
				return base.has_field.has_field(1);
			}
		}
		protected override void decode()
		{
			int tag = -1;
			// Reads tags until -1. Tag 1 is read as a boolean and tag 2 as a List<long>, both
			// through the setters so their flags get set. Other tags are skipped.
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 1:
					this.day_award = deserialize.read_boolean();
					break;
				case 2:
					this.award_list = deserialize.read_integer_list();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		public override int encode(Sproto.SprotoStream stream)
		{
			serialize.open(stream);
			if (this.HasDay_award)
			{
				// Only flagged fields are written, in tag order 1 then 2. An unflagged false is
				// omitted entirely.
				serialize.write_boolean(day_award, 1);
			}
			if (this.HasAward_list)
			{
				// The List<long> overload of write_integer writes the whole list under tag 2,
				// matching read_integer_list in decode.
				serialize.write_integer(award_list, 2);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag plus one (2 + 1 = 3).
		/// </summary>
		static int max_field_count = 3;
		/// <summary>
		/// Duplicates the outer fields, tags and count. Update both together.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private bool _day_award;
			public bool day_award
			{
				get
				{
					return this._day_award;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._day_award = value;
				}
			}
			public bool HasDay_award
			{
				get
				{
					return base.has_field.has_field(0);
				}
			}
			private List<long> _award_list;
			public List<long> award_list
			{
				get
				{
					return this._award_list;
				}
				set
				{
					base.has_field.set_field(1, true);
					this._award_list = value;
				}
			}
			public bool HasAward_list
			{
				get
				{
					return base.has_field.has_field(1);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
					case 1:
						this.day_award = deserialize.read_boolean();
						break;
					case 2:
						this.award_list = deserialize.read_integer_list();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				serialize.open(stream);
				if (this.HasDay_award)
				{
					serialize.write_boolean(day_award, 1);
				}
				if (this.HasAward_list)
				{
					serialize.write_integer(award_list, 2);
				}
				return serialize.close();
			}
			static int max_field_count = 3;
		}
	}
}
