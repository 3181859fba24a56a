/*
 * Maps rows of a CSV sheet onto PlayerGangBuildLevelCfgModel objects and exposes per-column
 * lookups. DoInit runs first and resolves each header name in the c_ constants to a column
 * position, which it stores in the matching _Idx field. DoFillModel then reads one row through
 * those cached positions into the model. It finishes by turning the desc and name text ids into
 * text models. The Get...ById and Get...ByIndex accessors do not use the cached positions: they
 * pass the header constant straight to the base lookup, keyed by row id or by row position.
 */
using UnityEngine;
using System;
public class PlayerGangBuildLevelCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	#region header define
	/// <summary>
	/// These strings must match the sheet's header text exactly, because both DoInit and the
	/// accessors locate columns by these names alone.
	/// </summary>
	public const string c_id = "id" ; 
	public const string c_type = "type" ; 
	public const string c_level = "level" ; 
	public const string c_desc = "desc" ; 
	public const string c_upgrade_condition = "upgrade_condition" ; 
	public const string c_upgrade_money = "upgrade_money" ; 
	public const string c_level_up_time = "level_up_time" ; 
	public const string c_max_money = "max_money" ; 
	public const string c_max_member = "max_member" ; 
	public const string c_next_id = "next_id" ; 
	public const string c_keep_money = "keep_money" ; 
	public const string c_name = "name" ; 
	public const string c_upgrade_need_money = "upgrade_need_money" ; 
	#endregion
	#region heade index define

	/// <summary>
	/// Each field is -1 until DoInit stores the position that sheet.GetHeaderIndex returns for its
	/// header, so any fill done before DoInit reads with -1.
	/// </summary>
	public int m_id_Idx = -1 ; 
	public int m_type_Idx = -1 ; 
	public int m_level_Idx = -1 ; 
	public int m_desc_Idx = -1 ; 
	public int m_upgrade_condition_Idx = -1 ; 
	public int m_upgrade_money_Idx = -1 ; 
	public int m_level_up_time_Idx = -1 ; 
	public int m_max_money_Idx = -1 ; 
	public int m_max_member_Idx = -1 ; 
	public int m_next_id_Idx = -1 ; 
	public int m_keep_money_Idx = -1 ; 
	public int m_name_Idx = -1 ; 
	public int m_upgrade_need_money_Idx = -1 ; 
	#endregion

	#region implements
	/// <summary>
	/// Runs base.DoInit before any header lookup, so whatever the base sets up is in place when
	/// sheet is queried; this override adds only the thirteen column lookups.
	/// </summary>
	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id) ; 
		m_type_Idx = sheet.GetHeaderIndex(c_type) ; 
		m_level_Idx = sheet.GetHeaderIndex(c_level) ; 
		m_desc_Idx = sheet.GetHeaderIndex(c_desc) ; 
		m_upgrade_condition_Idx = sheet.GetHeaderIndex(c_upgrade_condition) ; 
		m_upgrade_money_Idx = sheet.GetHeaderIndex(c_upgrade_money) ; 
		m_level_up_time_Idx = sheet.GetHeaderIndex(c_level_up_time) ; 
		m_max_money_Idx = sheet.GetHeaderIndex(c_max_money) ; 
		m_max_member_Idx = sheet.GetHeaderIndex(c_max_member) ; 
		m_next_id_Idx = sheet.GetHeaderIndex(c_next_id) ; 
		m_keep_money_Idx = sheet.GetHeaderIndex(c_keep_money) ; 
		m_name_Idx = sheet.GetHeaderIndex(c_name) ; 
		m_upgrade_need_money_Idx = sheet.GetHeaderIndex(c_upgrade_need_money) ; 
	}

	/// <summary>
	/// Fills one model from row index using the positions cached by DoInit, so DoInit must have run
	/// first. Each call passes the field's current value next to the column position, so the value
	/// the model already holds is what the helper is given as the default.
	/// </summary>
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// The as cast yields null when mb is not a PlayerGangBuildLevelCfgModel, and the first
		// assignment below would then throw a NullReferenceException, so callers must pass this
		// exact model type.
		var m = mb as PlayerGangBuildLevelCfgModel;
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId );
		m.type = GetIntEntryItemByIndex(index, m_type_Idx, m.type );
		m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level );
		// The desc column holds an integer text id, stored in descId rather than as text; the same
		// holds for the name column and nameId below.
		m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId );
		// upgrade_condition is kept as the raw string; nothing in this loader parses it.
		m.upgradeConditionStr = this.GetStringEntryItemByIndex<System.String>(index, m_upgrade_condition_Idx, m.upgradeConditionStr ) ; 
		m.upgradeMoney = GetIntEntryItemByIndex(index, m_upgrade_money_Idx, m.upgradeMoney );
		m.levelUpTime = GetIntEntryItemByIndex(index, m_level_up_time_Idx, m.levelUpTime );
		m.maxMoney = GetIntEntryItemByIndex(index, m_max_money_Idx, m.maxMoney );
		m.maxMember = GetIntEntryItemByIndex(index, m_max_member_Idx, m.maxMember );
		m.nextId = GetIntEntryItemByIndex(index, m_next_id_Idx, m.nextId );
		m.keepMoney = GetIntEntryItemByIndex(index, m_keep_money_Idx, m.keepMoney );
		m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId );
		m.upgradeNeedMoney = GetIntEntryItemByIndex(index, m_upgrade_need_money_Idx, m.upgradeNeedMoney );
		
		// These lookups must stay after the id assignments, because they read descId and nameId;
		// moved above them, they would resolve the ids the model held before this row was read.
		m.descTxt = TextService.GetTextModel(m.descId);
		m.nameTxt = TextService.GetTextModel(m.nameId);
	}
	#endregion

	#region cfg api
	/// <summary>
	/// Looks up by row id and header name rather than by a cached position, so it works without the
	/// _Idx fields; def is passed through to GetEntryItem unchanged.
	/// </summary>
	public System.Int32 GetcfgIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_id, def);
	}
	/// <summary>
	/// Same column as the method above, but idx is a row position, not a row id.
	/// </summary>
	public System.Int32 GetcfgIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_id, def);
	}


	public System.Int32 GettypeById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_type, def);
	}
	public System.Int32 GettypeByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_type, def);
	}


	public System.Int32 GetlevelById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_level, def);
	}
	public System.Int32 GetlevelByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_level, def);
	}


	public System.Int32 GetdescIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_desc, def);
	}
	public System.Int32 GetdescIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_desc, def);
	}


	/// <summary>
	/// Unlike the integer accessors, which default to 0, the string accessors default to null.
	/// </summary>
	public System.String GetupgradeConditionStrById(System.Int32 id, System.String def = null)
	{
		return this.GetEntryItem<System.String>(id, c_upgrade_condition, def);
	}
	public System.String GetupgradeConditionStrByIndex(int idx, System.String def = null)
	{
		return this.GetEntryItemByIndex<System.String>(idx, c_upgrade_condition, def);
	}


	public System.Int32 GetupgradeMoneyById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_upgrade_money, def);
	}
	public System.Int32 GetupgradeMoneyByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_upgrade_money, def);
	}


	public System.Int32 GetlevelUpTimeById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_level_up_time, def);
	}
	public System.Int32 GetlevelUpTimeByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_level_up_time, def);
	}


	public System.Int32 GetmaxMoneyById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_max_money, def);
	}
	public System.Int32 GetmaxMoneyByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_max_money, def);
	}


	public System.Int32 GetmaxMemberById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_max_member, def);
	}
	public System.Int32 GetmaxMemberByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_max_member, def);
	}


	public System.Int32 GetnextIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_next_id, def);
	}
	public System.Int32 GetnextIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_next_id, def);
	}


	public System.Int32 GetkeepMoneyById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_keep_money, def);
	}
	public System.Int32 GetkeepMoneyByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_keep_money, def);
	}


	public System.Int32 GetnameIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_name, def);
	}
	public System.Int32 GetnameIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_name, def);
	}


	/// <summary>
	/// upgrade_need_money is a separate column from upgrade_money, and each has its own accessor
	/// pair.
	/// </summary>
	public System.Int32 GetupgradeNeedMoneyById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_upgrade_need_money, def);
	}
	public System.Int32 GetupgradeNeedMoneyByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_upgrade_need_money, def);
	}


	#endregion
}
