/*
 * Maps a CSV sheet of id, desc_fmt and valid_fmt onto GoblinFortuneTypeDef objects. DoInit caches
 * column positions, DoFillModel copies one row using them, and the accessors read single cells by
 * header name.
 */
using UnityEngine;

public class GoblinFortuneTypeDefCSVCfgLoader : CSVLiteModelCfgLoader
{ // 使用CSV
		public const string c_id = "id";
		public const string c_desc_fmt = "desc_fmt";
		public const string c_valid_fmt = "valid_fmt";

		public int m_id_Idx = -1;
		public int m_desc_fmt_Idx = -1;
		public int m_valid_fmt_Idx = -1;

		protected override void DoInit()
		{
			base.DoInit();
			m_id_Idx = sheet.GetHeaderIndex(c_id);
			m_desc_fmt_Idx = sheet.GetHeaderIndex(c_desc_fmt);
			m_valid_fmt_Idx = sheet.GetHeaderIndex(c_valid_fmt);
		}

		/// <summary>
		/// Casts mb to GoblinFortuneTypeDef, which throws InvalidCastException for any other type,
		/// then fills its fields from row index.
		/// </summary>
		protected override void DoFillModel(LiteModelBase mb, int index)
		{
			base.DoFillModel(mb, index);
			var m = (GoblinFortuneTypeDef)mb;
			m.id = GetIntEntryItemByIndex(index, m_id_Idx, m.id);
			// The two format columns are stored as raw strings. No formatting or checking happens
			// in this loader.
			m.descFmt = GetStringEntryItemByIndex<string>(index, m_desc_fmt_Idx, m.descFmt);
			m.validFmt = GetStringEntryItemByIndex<string>(index, m_valid_fmt_Idx, m.validFmt);
		}

		public int GetidById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_id, def);
		}
		public int GetidByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_id, def);
		}
		/// <summary>
		/// String accessors default to null. ById goes through GetEntryItem and ByIndex through
		/// GetEntryItemByIndex.
		/// </summary>
		public string GetdescFmtById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_desc_fmt, def);
		}
		public string GetdescFmtByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_desc_fmt, def);
		}
		public string GetvalidFmtById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_valid_fmt, def);
		}
		public string GetvalidFmtByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_valid_fmt, def);
		}
}
