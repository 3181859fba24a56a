/*
 * Maps a three-column CSV sheet of id, name and desc onto GoblinEventModel objects. DoInit caches
 * the column positions, and DoFillModel uses them to copy one row into a model. The accessors read
 * single cells by header name.
 */
using UnityEngine;

public class GoblinEventModelCSVCfgLoader : CSVLiteModelCfgLoader
{ // 使用CSV
		public const string c_id = "id";
		public const string c_name = "name";
		public const string c_desc = "desc";

		/// <summary>
		/// These indices stay -1 until DoInit assigns them.
		/// </summary>
		public int m_id_Idx = -1;
		public int m_name_Idx = -1;
		public int m_desc_Idx = -1;

		protected override void DoInit()
		{
			base.DoInit();
			m_id_Idx = sheet.GetHeaderIndex(c_id);
			m_name_Idx = sheet.GetHeaderIndex(c_name);
			m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		}

		/// <summary>
		/// Works on the lite model base. It casts to GoblinEventModel, which throws
		/// InvalidCastException for any other type. Each read falls back to the model's current
		/// value. Name and desc stay integer ids here and are not resolved to text.
		/// </summary>
		protected override void DoFillModel(LiteModelBase mb, int index)
		{
			base.DoFillModel(mb, index);
			var m = (GoblinEventModel)mb;
			m.id = GetIntEntryItemByIndex(index, m_id_Idx, m.id);
			m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
			m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
		}

		public int GetidById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_id, def);
		}
		public int GetidByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_id, def);
		}
		public int GetnameIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_name, def);
		}
		public int GetnameIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_name, def);
		}
		public int GetdescIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_desc, def);
		}
		public int GetdescIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_desc, def);
		}
}
