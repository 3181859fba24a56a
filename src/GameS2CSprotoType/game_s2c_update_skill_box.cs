/*
 * Holds an update message made of three optional fields, two lists of GameSprotoType.skillply and
 * one list of long integers, and converts it to and from the Sproto wire format. Each property
 * setter turns on a presence bit in the inherited has_field set. The buffer constructor runs
 * decode, which fills the properties through those setters. encode writes back only the properties
 * whose bit is on. The nested request class repeats the same fields, tags and field count.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	public class game_s2c_update_skill_box : Sproto.SprotoTypeBase
	{
		public game_s2c_update_skill_box() : base(max_field_count) {}
		/// <summary>
		/// The base constructor gets the buffer first, then decode runs, so after construction the
		/// Has* flags show which of tags 1 to 3 the buffer held.
		/// </summary>
		public game_s2c_update_skill_box(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private List<GameSprotoType.skillply> _skill_box;
		public List<GameSprotoType.skillply> skill_box
		{
			get
			{
				return this._skill_box;
			}
			set
			{
				// Presence slot 0 pairs with wire tag 1, so here each slot is the tag minus one.
				// The bit is set on any assignment, null included, and nothing in this class
				// clears it.
				base.has_field.set_field(0, true);
				this._skill_box = value;
			}
		}
		public bool HasSkill_box
		{
			get
			{
				return base.has_field.has_field(0);
			}
		}
		private List<GameSprotoType.skillply> _passive_skill_box;
		public List<GameSprotoType.skillply> passive_skill_box
		{
			get
			{
				return this._passive_skill_box;
			}
			set
			{
				base.has_field.set_field(1, true);
				this._passive_skill_box = value;
			}
		}
		public bool HasPassive_skill_box
		{
			get
			{
				return base.has_field.has_field(1);
			}
		}
		private List<long> _skill_fit;
		public List<long> skill_fit
		{
			get
			{
				return this._skill_fit;
			}
			set
			{
				base.has_field.set_field(2, true);
				this._skill_fit = value;
			}
		}
		public bool HasSkill_fit
		{
			get
			{
				return base.has_field.has_field(2);
			}
		}
		/// <summary>
		/// Reads tags until read_tag returns -1. Each known tag is stored through its property
		/// setter, so its presence bit is set. If a tag repeats, the later list replaces the
		/// earlier one.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 1:
					this.skill_box = deserialize.read_obj_list<GameSprotoType.skillply>();
					break;
				case 2:
					this.passive_skill_box = deserialize.read_obj_list<GameSprotoType.skillply>();
					break;
				case 3:
					this.skill_fit = deserialize.read_integer_list();
					break;
				// Unknown tags, tag 0 among them, are consumed by read_unknow_data so the reader
				// stays aligned for the tags that follow.
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// Writes only the fields whose presence bit is set, in tag order 1, 2, 3. A freshly built
		/// object writes no fields. The method returns the int that serialize.close yields.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			serialize.open(stream);
			if (this.HasSkill_box)
			{
				serialize.write_obj<GameSprotoType.skillply>(skill_box, 1);
			}
			if (this.HasPassive_skill_box)
			{
				serialize.write_obj<GameSprotoType.skillply>(passive_skill_box, 2);
			}
			if (this.HasSkill_fit)
			{
				// The List<long> overload of write_integer writes the whole list under tag 3,
				// which read_integer_list reads back in decode.
				serialize.write_integer(skill_fit, 3);
			}
			return serialize.close();
		}
		/// <summary>
		/// Equals the highest tag plus one (3 + 1 = 4), not the number of properties (3). Both
		/// constructors hand it to the base class.
		/// </summary>
		static int max_field_count = 4;
		/// <summary>
		/// Same three fields, tags and decode/encode logic as the outer type. Its own static
		/// max_field_count hides the outer one, so a wire-layout change must be made in both
		/// classes.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private List<GameSprotoType.skillply> _skill_box;
			public List<GameSprotoType.skillply> skill_box
			{
				get
				{
					return this._skill_box;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._skill_box = value;
				}
			}
			public bool HasSkill_box
			{
				get
				{
					return base.has_field.has_field(0);
				}
			}
			private List<GameSprotoType.skillply> _passive_skill_box;
			public List<GameSprotoType.skillply> passive_skill_box
			{
				get
				{
					return this._passive_skill_box;
				}
				set
				{
					base.has_field.set_field(1, true);
					this._passive_skill_box = value;
				}
			}
			public bool HasPassive_skill_box
			{
				get
				{
					return base.has_field.has_field(1);
				}
			}
			private List<long> _skill_fit;
			public List<long> skill_fit
			{
				get
				{
					return this._skill_fit;
				}
				set
				{
					base.has_field.set_field(2, true);
					this._skill_fit = value;
				}
			}
			public bool HasSkill_fit
			{
				get
				{
					return base.has_field.has_field(2);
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
						this.skill_box = deserialize.read_obj_list<GameSprotoType.skillply>();
						break;
					case 2:
						this.passive_skill_box = deserialize.read_obj_list<GameSprotoType.skillply>();
						break;
					case 3:
						this.skill_fit = deserialize.read_integer_list();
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
				if (this.HasSkill_box)
				{
					serialize.write_obj<GameSprotoType.skillply>(skill_box, 1);
				}
				if (this.HasPassive_skill_box)
				{
					serialize.write_obj<GameSprotoType.skillply>(passive_skill_box, 2);
				}
				if (this.HasSkill_fit)
				{
					serialize.write_integer(skill_fit, 3);
				}
				return serialize.close();
			}
			static int max_field_count = 4;
		}
	}
}
