/*
 * Wraps up to four optional sub-objects as one Sproto record: item, equipt_item, talisman_item and
 * pet (a pet_info). Setters mark bits 0 to 3, and encode writes each present object with write_obj
 * under tags 1 to 4. decode reads tags 1 to 4 back with read_obj through the same setters. Nothing
 * in the type stops more than one sub-object from being set at once.
 */
using Sproto;


namespace GameSprotoType {
	/// <summary>
	/// * 消息 *
	/// </summary> 	
	public class xitem : SprotoTypeBase {	
		
		public xitem() : base(max_field_count) {
		}
		
		public xitem(byte[] buffer) : base(max_field_count, buffer) {
			// Decoding runs in the constructor, before any property is read.
			decode();
		}
	
		#region Method
		
		protected override void decode() {
			int tagnumber = -1;
			while ((tagnumber = deserialize.read_tag()) != -1) {
				switch (tagnumber) {
				case 1 : //tag = 0
					this.item = deserialize.read_obj<item>();
					break;
				case 2 : //tag = 1
					this.equipt_item = deserialize.read_obj<equipt_item>();
					break;
				case 3 : //tag = 2
					this.talisman_item = deserialize.read_obj<talisman_item>();
					break;
				case 4 : //tag = 3
				    // Assigns through the pet setter, which marks bit 3 like the other cases do.
				    pet = deserialize.read_obj<pet_info> ();
					break;					
				default:
					// Tag 0 and tags above 4 are skipped and set nothing.
					deserialize.read_unknow_data();
					break;    
				}                
			}
		}
		
		public override int encode(SprotoStream stream) {			
			serialize.open(stream);
	
			if (has_field.has_field (0)) {				
				serialize.write_obj(item, 1);
			}
			if (has_field.has_field (1)) {				
				serialize.write_obj(equipt_item, 2);
			}
			if (has_field.has_field (2)) {				
				serialize.write_obj (talisman_item, 3);
			}
			if (has_field.has_field (3)) {
			    // pet goes out under tag 4, the tag decode reads it from.
			    serialize.write_obj (pet, 4);	
			}
			return serialize.close();
		}

		#endregion

		#region Field
		

		private item _item;

			
		/// <summary>
		/// item 可选物品
		/// </summary>
		public item item {
			set {
				// Bit 0 pairs with tag 1, and assigning null still marks item present.
				has_field.set_field(0, true);
				this._item = value;
			}
			get {
				return this._item;
			}
		}

		/// <summary>
		/// HasItem 可选物品
		/// </summary>
		public bool HasItem {
			get {
				return has_field.has_field (0);
			}
		}
		
		private equipt_item _equipt_item;

			
		/// <summary>
		/// equipt_item 可选装备
		/// </summary>
		public equipt_item equipt_item {
			set {
				has_field.set_field(1, true);
				this._equipt_item = value;
			}
			get {
				return this._equipt_item;
			}
		}

		/// <summary>
		/// HasEquipt_item 可选装备
		/// </summary>
		public bool HasEquipt_item {
			get {
				return has_field.has_field (1);
			}
		}
		
		private talisman_item _talisman_item;

			
		/// <summary>
		/// talisman_item 可选法宝
		/// </summary>
		public talisman_item talisman_item {
			set {
				has_field.set_field(2, true);
				this._talisman_item = value;
			}
			get {
				return this._talisman_item;
			}
		}

		/// <summary>
		/// HasTalisman_item 可选法宝
		/// </summary>
		public bool HasTalisman_item {
			get {
				return has_field.has_field (2);
			}
		}

	    private pet_info _pet;

	    public pet_info pet
	    {
	        set
	        {
	            has_field.set_field(3, true);
                _pet = value;
	        }
            get {  return _pet; }
	    }

	    public bool HasPet 
        {
            get { return has_field.has_field(3); }
        }

		/// <summary>
		/// Passed to the base by both constructors; the properties use bits 0 to 3.
		/// </summary>
		private static int max_field_count = 5;
		

		#endregion
	}
}
