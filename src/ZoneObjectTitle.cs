/*
 * Builds the head-up titles shown over a zone object: its name, titles sent by the server, an
 * attack marker and a sign marker. Each ZoneObjectTitle takes its display settings from a title
 * config chosen by id, and rebuilds its visible text with a prefix and suffix. ZoneObjectTitles
 * keeps one slot per kind. Each Update method refreshes its own slot, then rebuilds allTitle and
 * raises a change notice.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;

public class ZoneObjectTitle : LiteModelBase
{
	public int id;

	public string value;

	public string viewValue;

	public Color showColor;

	public int showPos;

	public bool isShowLab;

	public int fontSize;

	public int classify;

	public bool isCanShow;

	public string preAndbackIcon;

	public ZoneObjectTitleCfgModel cfg
	{
		get;
		private set;
	}

	public void UpdateContent(int id)
	{
		this.id = id;
		// With no config the method returns early, so display fields from an earlier call stay in
		// place.
		cfg = SetService.FindElseCreateZoneObjectTitleCfgModel(id, id);
		if (cfg == null)
		{
			return;
		}
		showPos = cfg.showPos;
		classify = cfg.classify;
		isShowLab = cfg.isShowLab;
		fontSize = cfg.fontSize;
		showColor = cfg.color;
		// isCanShow comes from testing the config id against the current map's HUD mask, with 0
		// used when no map is loaded.
		int showType = GameService.currMap != null ? GameService.currMap.showHudMask : 0;
		isCanShow = LayerBase<CommonLayerStruct>.LayerInMask(cfg.id, showType);
	}

	public void UpdatePreAndSuffix()
	{
		// Starts again from value on every call, so the prefix and suffix are not added twice when
		// titles are rebuilt.
		viewValue = value;
		if (cfg != null && isShowLab)
		{
			viewValue = string.Format("{0}{1}{2}", cfg.prefix, viewValue, cfg.suffix);
		}
	}
}

public class ZoneObjectTitles : LiteModelBase
{
	/// <summary>
	/// Stays false until UpdateNameTitle finds a name colour. While it is false, the name title is
	/// left out of allTitle.
	/// </summary>
	private bool isCanShowName;

	private ZoneObjectTitle mAttackTitle;

	private ZoneObjectTitle mSignTitle;

	private List<ZoneObjectTitle> mTitles = new List<ZoneObjectTitle>();

	private ZoneObjectTitle mNameTitle = new ZoneObjectTitle();

	public List<ZoneObjectTitle> allTitle = new List<ZoneObjectTitle>();

	public ZoneObject zoneObject
	{
		get;
		private set;
	}

	public ZoneObjectTitle nameTitle
	{
		get { return mNameTitle; }
	}

	protected override void DoParentChanged()
	{
		base.DoParentChanged();
		// The Update methods read zoneObject without a null check, so the parent must be a
		// ZoneObject before they run.
		zoneObject = parent as ZoneObject;
	}

	public void UpdateNameTitle()
	{
		isCanShowName = true;
		// The name title uses config 5. A colour id of 0 hides the name, for example for a living
		// type 14 object off a battle map, since GetCommonColor has no case for type 14.
		mNameTitle.UpdateContent(5);
		mNameTitle.value = zoneObject.cName;
		int colorId = GetNameColor();
		if (colorId > 0)
		{
			mNameTitle.showColor = SysDefService.GetColorById(colorId);
		}
		else
		{
			isCanShowName = false;
		}
		UpdateAllTitles();
	}

	private int GetDeadColor()
	{
		// Only some types get the dead colour. A dead type 2 object with subObjectType 3 gets 0,
		// so its name is hidden.
		int colorId = 0;
		switch (zoneObject.objType)
		{
			case 1:
			case 3:
			case 8:
			case 14:
			case 15:
				colorId = Formula.COLOR_OBJECT_DEAD;
				break;
			case 2:
				if (zoneObject.cfg != null)
				{
					switch (zoneObject.cfg.subObjectType)
					{
						case 1:
						case 2:
							colorId = Formula.COLOR_OBJECT_DEAD;
							break;
					}
				}
				break;
		}
		return colorId;
	}

	private int GetBattleColor()
	{
		// On battle maps, types 1, 8, 14 and 15 are coloured by camp alone, and every other type
		// uses the normal colours.
		switch (zoneObject.objType)
		{
			case 14:
			case 15:
			case 1:
			case 8:
				if (zoneObject.camp == ZoneObjectService.selfCamp)
				{
					return Formula.COLOR_TEAM_MEMBER;
				}
				return Formula.COLOR_OTHER_ENEMY;
			default:
				return GetCommonColor();
		}
	}

	private int GetCommonColor()
	{
		int colorId = 0;
		switch (zoneObject.objType)
		{
			case 1:
			case 15:
				if (zoneObject.isSelf)
				{
					colorId = Formula.COLOR_MAIN_PLAYER;
				}
				else if (zoneObject.isTeammate)
				{
					colorId = Formula.COLOR_TEAM_MEMBER;
				}
				if (colorId == 0)
				{
					if (zoneObject.isEnemy)
					{
						colorId = Formula.COLOR_OTHER_ENEMY;
					}
					else if (zoneObject.pkModel != null)
					{
						colorId = zoneObject.pkModel.colorId;
					}
				}
				break;
			case 8:
				if (zoneObject.isEnemy)
				{
					colorId = Formula.COLOR_PET_ENEMY;
				}
				else
				{
					colorId = Formula.COLOR_PET;
				}
				break;
			case 3:
				colorId = Formula.COLOR_NPC;
				break;
			case 2:
				// A monster in the player's camp takes the team colour whatever its rank, and a
				// monster without a cfg gets 0.
				if (zoneObject.cfg != null)
				{
					if (zoneObject.camp == ZoneObjectService.selfCamp)
					{
						colorId = Formula.COLOR_TEAM_MEMBER;
					}
					else
					{
						switch (zoneObject.cfg.subObjectType)
						{
							case 1:
								colorId = Formula.COLOR_BOSS;
								break;
							case 3:
								colorId = Formula.COLOR_MONSTER;
								break;
							case 2:
								colorId = Formula.COLOR_ELITE;
								break;
							case 4:
								colorId = Formula.COLOR_BOSS;
								break;
						}
					}
				}
				break;
		}
		return colorId;
	}

	private int GetNameColor()
	{
		// Death is checked first, so a dead object on a battle map still follows the dead-colour
		// rules.
		if (zoneObject.isDead)
		{
			return GetDeadColor();
		}
		if (GameService.currMap != null && GameService.currMap.isBattle)
		{
			return GetBattleColor();
		}
		return GetCommonColor();
	}

	public void UpdateAttackTitle()
	{
		// Only enemy players carry the attack marker, which uses config 6 and shows its icon. For
		// any other object the marker is removed.
		if (zoneObject.isPlayer && zoneObject.isEnemy)
		{
			if (mAttackTitle == null)
			{
				mAttackTitle = new ZoneObjectTitle();
			}
			mAttackTitle.UpdateContent(6);
			mAttackTitle.value = mAttackTitle.cfg.icon;
		}
		else
		{
			mAttackTitle = null;
		}
		UpdateAllTitles();
	}

	public void UpdateSignTitle()
	{
		// subObjectType 2 uses sign config 7 and subObjectType 1 or 4 uses config 8. Any other
		// value removes the sign.
		if (zoneObject.cfg != null && zoneObject.cfg.subObjectType.Equals(2))
		{
			if (mSignTitle == null)
			{
				mSignTitle = new ZoneObjectTitle();
			}
			mSignTitle.UpdateContent(7);
			mSignTitle.value = mSignTitle.cfg.icon;
		}
		else if (zoneObject.cfg != null && (zoneObject.cfg.subObjectType.Equals(1) || zoneObject.cfg.subObjectType.Equals(4)))
		{
			if (mSignTitle == null)
			{
				mSignTitle = new ZoneObjectTitle();
			}
			mSignTitle.UpdateContent(8);
			mSignTitle.value = mSignTitle.cfg.icon;
		}
		else
		{
			mSignTitle = null;
		}
		UpdateAllTitles();
	}

	public void UpdateTitles(List<title_show_visual> titleList)
	{
		// The server list replaces all earlier server titles, and a null list leaves none.
		mTitles.Clear();
		if (titleList != null)
		{
			for (int i = 0; i < titleList.Count; i++)
			{
				ZoneObjectTitle title = new ZoneObjectTitle();
				int titleId = (int)titleList[i].id;
				// Stays 0 unless the value is numeric, and serves as the lookup id for types 2, 3
				// and 4.
				int titleValue = 0;
				if (MathHelper.IsNumber(titleList[i].value))
				{
					titleValue = MathHelper.TransStrToInt(titleList[i].value);
				}
				title.UpdateContent(titleId);
				switch (titleId)
				{
					case 1:
						title.value = titleList[i].value;
						break;
					case 2:
						PlayerGangTitleCfgModel gTitleCfg = SetService.FindElseCreatePlayerGangTitleCfgModel(titleValue, titleValue);
						if (gTitleCfg != null)
						{
							title.value = gTitleCfg.nameTxt != null ? gTitleCfg.nameTxt.finalText : string.Empty;
						}
						break;
					case 3:
						TitleMenuModel wTitleCfg = SetService.FindElseCreateTitleMenuModel(titleValue, titleValue);
						if (wTitleCfg != null)
						{
							title.value = wTitleCfg.nameText != null ? wTitleCfg.nameText.GetFinalText(titleList[i].args) : string.Empty ;
							title.showColor = wTitleCfg.qualityDef.getQuaColor(1);
							title.preAndbackIcon = wTitleCfg.bg_icon;
						}
						break;
					case 4:
						ChengWeiModel chenModel = SetService.FindElseCreateChengWeiModel(titleValue, titleValue);
						if (chenModel != null)
						{
							title.value = chenModel.icon;
							title.showColor = chenModel.color;
						}
						break;
					case 9:
					case 21:
						title.value = title.cfg.icon;
						break;
					case 22:
						// The value is type:uid. Type 2 shows only when the uid matches the
						// player's group uid, and type 1 only when it matches selfUid, so "1:abc"
						// appears only when selfUid is "abc". Other types always show. Malformed
						// values and failed matches skip the Add below.
						List<string> strList = MathHelper.ParseStringList(titleList[i].value, ':');
						if (strList == null || strList.Count != 2)
						{
							continue;
						}
						int grouptype = MathHelper.TransStrToInt(strList[0]);
						switch (grouptype)
						{
							case 2:
								if (!string.Equals(Singleton<GroupService>.instance.myGroupUid, strList[1]))
								{
									continue;
								}
								break;
							case 1:
								if (!string.Equals(ZoneObjectService.selfUid, strList[1]))
								{
									continue;
								}
								break;
						}
						title.value = title.cfg.icon;
						break;
					case 20:
						title.value = titleList[i].value;
						break;
					case 23:
					{
						// The value is a text id, formatted with the entry's args boxed as
						// objects.
						var str = TextService.GetTextModelFinalText(
							MathHelper.TransStrToInt(titleList[i].value), titleList[i].args != null ? titleList[i].args.ConvertAll(x => (object)x) : null);
						title.value = str;
					}
					break;
				}
				// Ids without a case are still added, with only the config fields from
				// UpdateContent set.
				mTitles.Add(title);
			}
		}
		UpdateAllTitles();
	}

	private void UpdateAllTitles()
	{
		// The order is name, then server titles, then the attack marker, then the sign marker.
		// Each viewValue is rebuilt before listeners are notified.
		allTitle.Clear();
		if (isCanShowName)
		{
			allTitle.Add(mNameTitle);
		}
		allTitle.AddRange(mTitles);
		if (mAttackTitle != null)
		{
			allTitle.Add(mAttackTitle);
		}
		if (mSignTitle != null)
		{
			allTitle.Add(mSignTitle);
		}
		for (int i = 0, l = allTitle.Count; i < l; i++)
		{
			allTitle[i].UpdatePreAndSuffix();
		}
		NotifyDatumChange();
	}
}
