/// <summary>
/// Builds the hint condition for one SystemAPIModel in two steps. classify picks a per-system
/// method, and bit picks the concrete condition class inside it. Any unmatched classify or bit
/// yields null, and systems 1, 2, 10 and 12 return null for every bit. Each call makes a fresh
/// instance, which SystemAPIModel.SetCond then owns and initializes. A null result leaves the model
/// without a condition, so its CheckDatumAPIValid always returns false.
/// </summary>
public class SystemAPICondFactory
{
	public static SystemAPICondBaseModel CreateAPICond(SystemAPIModel api)
	{
		// A null model has no classify to read, so it gets no condition.
		if (api == null)
			return null;
		// classify values not listed here, such as 13 to 15, 17 and 18, fall to default and get no
		// condition.
		switch (api.classify)
		{
			case 1: return CreateSystem1APICond(api);
			case 2: return CreateSystem2APICond(api);
			case 3: return CreateSystem3APICond(api);
			case 4: return CreateSystem4APICond(api);
			case 5: return CreateSystem5APICond(api);
			case 6: return CreateSystem6APICond(api);
			case 7: return CreateSystem7APICond(api);
			case 8: return CreateSystem8APICond(api);
			case 9: return CreateSystem9APICond(api);
			case 10: return CreateSystem10APICond(api);
			case 11: return CreateSystem11APICond(api);
			case 12: return CreateSystem12APICond(api);
			case 16: return CreateSystem16APICond(api);
			case 19: return CreateSystem19APICond(api);
			case 20: return CreateSystemWelFareAPICond(api);
			case 21: return CreateSystem21APICond(api);
			case 22: return CreateSystem22APICond(api);
			case 23: return CreateChengWeiSystem23APICond(api);
			case 24: return CreateTitleSystem24APICond(api);
			case 25: return CreateVIPSystem25APICond(api);
			case 26: return CreateVIPSystem26APICond(api);
			case 27: return CreateOperationSystem27APICond(api);
            case 28: return CreateFashion28APICond(api);
			default: return null;
		}
	}
	
	//1. WindowCommon
	private static SystemAPICondBaseModel CreateSystem1APICond(SystemAPIModel api)
	{
		// Has no cases, so every bit of system 1 returns null.
		switch (api.bit)
		{
			default:		return null;
		}
	}
	//2. SactuaryWindow
	private static SystemAPICondBaseModel CreateSystem2APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			default:		return null;
		}
	}
	//3. PackgeWindow
	private static SystemAPICondBaseModel CreateSystem3APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Only bits 0 to 2 of system 3 have conditions.
			case 0:   return new PackagePutOnAPIConds();
			case 1:   return new PackgeItemCanComposeAPICond();
			case 2:   return new CompositeItemCanComposeAPICond();
			default:		return null;
		}
	}
	//4. EquipWindow
	private static SystemAPICondBaseModel CreateSystem4APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bit 0 is listed but still returns null, the same as the unlisted bits 3 to 11 and
			// 14.
			case 0:   return null;
			case 1:   return new EquipAllStrengh();
			case 2:   return new EquipBuildAPIConds();
			case 12:  return new GemInlayAPIConds();
			case 13:  return new EquipInlayAPIConds();
			case 15:  return new EquipSetAPIByInlayConds();
			case 16:  return new TypeStonesAPIConds();
			case 17:  return new EquipHoleInlayCanUpAPICond();
			default:		return null;
		}
	}
	//5. SkillWindow
	private static SystemAPICondBaseModel CreateSystem5APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Only bits 0 and 1 of system 5 have conditions.
			case 0:   return new SkillLearnAPIConds();
			case 1:   return new SkillUpgradeAPIConds();
			default:		return null;
		}
	}
	//6. PetWindow
	private static SystemAPICondBaseModel CreateSystem6APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bits 2 to 5 and 7 to 13 of system 6 are not listed and return null.
			case 0:   return new PetCanFightAPIConds();
			case 1:   return new PetCanSubstituteAPIConds();
			case 6:   return new FightingPetSkillUpAPIConds();
			case 14:   return new PetFormationEyeCanAddPetAPIConds();
			case 15:   return new PetFormationValidApiConds();
			default:		return null;
		}
	}
	//7. GangWindow
	private static SystemAPICondBaseModel CreateSystem7APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bits 0 to 2 map to the apply, impeach and skill-page checks defined with the gang
			// window conditions.
			case 0:   return new ApplyGangAPIConds();
			case 1:   return new GangImpeachAPICond();
			case 2:   return new GangSkillLvUpPageAPICond();
			case 3:   return new GangSkillLvUpItemAPICond();
			case 4:   return new GangDonateAPIConds();
			default:		return null;
		}
	}
	//8. AchievementWindow
	private static SystemAPICondBaseModel CreateSystem8APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bits 0 to 4 of system 8 each map to their own class, and higher bits get null.
			case 0:   return new AchievementMainGetAPIConds();
			case 1:   return new AchievementSubGetAPIConds();
			case 2:   return new AchievementModelGetAPIConds();
			case 3:   return new GetStrenghAPIConds();
			case 4:   return new StrenghBoxAPICond();
			default:		return null;
		}
	}
	//9. RechargeShopWindow
	private static SystemAPICondBaseModel CreateSystem9APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bits 0 to 6 of system 9 are contiguous, and higher bits get null.
			case 0:   return new VIPBuyGiftBagAPIConds();
			case 1:   return new VIPWelfareAPIConds();
			case 2:   return new AssignShopItemAPIConds();
			case 3:   return new AssignShopItemToggleAPIConds();
			case 4:   return new AssignRightFirstToggleAPI();
			case 5:   return new AssignRightSecondToggleAPI();
			case 6:   return new AssignRightThirdToggleAPI();
			default:		return null;
		}
	}
	//10. TaskWindow
	private static SystemAPICondBaseModel CreateSystem10APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Both listed bits return null, so system 10 never gets a condition.
			case 0:   return null;
			case 1:   return null;
			default:		return null;
		}
	}
	//11. ActivityWindow
	private static SystemAPICondBaseModel CreateSystem11APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bits 0 to 3 map to the activity-point reward, activity join, battlefield and tower
			// checks defined with the activity window conditions.
			case 0:   return new ActivityAPIConds();
			case 1:   return new JoinActivityAPIConds();
			case 2:   return new BattlefieldAPIConds();
			case 3:   return new TowerAPIConds();
			default:		return null;
		}
	}
	//12. EudemonsWindow
	private static SystemAPICondBaseModel CreateSystem12APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Both listed bits return null, so system 12 never gets a condition.
			case 0:   return null;
			case 1:   return null;
			default:		return null;
		}
	}
	//16. 组队

	private static SystemAPICondBaseModel CreateSystem16APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bit 4 is the only bit of system 16 with a condition.
			case 4:   return new GroupAPIConds();
			default:		return null;
		}
	}

	//19 社交
	private static SystemAPICondBaseModel CreateSystem19APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bits 3 to 5 of system 19 are not listed and return null.
			case 0:   return new SocialAPIConds();
			case 1:   return new FriendMessageAPIConds();
			case 2:   return new SystemFriendMessageAPIConds();
			case 6:   return new GangChannelAPIConds();
			default:		return null;
		}
	}

    /// <summary>
    /// Handles classify 20. Bits 0 to 8 each map to one welfare condition class.
    /// </summary>
    private static SystemAPICondBaseModel CreateSystemWelFareAPICond(SystemAPIModel api)
    {
        // Bits above 8 fall to default and return null.
        switch (api.bit)
        {
            case 0: return new WelFareAPIConds();
            case 1: return new WelFareAPIConds_DailyLottery();
            case 2: return new WelFareAPIConds_ThreeDaysOnLine();
            case 3: return new WelFareAPIConds_SevenDays();
            case 4: return new WelFareAPIConds_RewardRecovery();
            case 5: return new WelFareAPIConds_DailyLotterySighAPI();
            case 6: return new WelfareAPIConds_PhoneBindAPI();
            case 7: return new WelfareAPIConds_DownLoadAPI();
            case 8: return new WelfareAPIConds_LuxurySignIn();
            default: return null;
        }
    }

	//21. 等级奖励
	private static SystemAPICondBaseModel CreateSystem21APICond( SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bit 0 is the only bit of system 21 with a condition.
			case 0: return new FirstDayTargetAPIConds();

			default: return null;
		}
	}
	//22. 七天目标
	private static SystemAPICondBaseModel CreateSystem22APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			// Bits 0 to 2 of system 22 have conditions, and higher bits get null.
			case 0: return new SevenDayTargetAPIConds();
			case 1: return new SevenDayAimTypeAPIConds();
			case 2: return new SevenDayBuyItemAPIConds();
			default: return null;
		}

	}

    /// <summary>
    /// Handles classify 23. Bit 0 is its only condition.
    /// </summary>
    private static SystemAPICondBaseModel CreateChengWeiSystem23APICond(SystemAPIModel api)
    {
        switch (api.bit)
        {
            case 0:
                return new ChengWeiAPIConds();
            default:
                return null;
        }
    }

	/// <summary>
	/// Handles classify 24. Bit 0 is its only condition.
	/// </summary>
	private static SystemAPICondBaseModel CreateTitleSystem24APICond(SystemAPIModel api)
	{
		switch (api.bit)
		{
			case 0:
				return new TitleToActiveAPIConds();
			default:
				return null;
		}
	}

    /// <summary>
    /// Handles classify 25, with conditions for bits 0 and 1.
    /// </summary>
    private static SystemAPICondBaseModel CreateVIPSystem25APICond(SystemAPIModel api)
    {
        switch (api.bit)
        {
            case 0:
                return new GoblinLotAPIConds();
			case 1:
				return new GoblinUpLvAPIConds();
            default:
                return null;
        }
    }

    /// <summary>
    /// Handles classify 26, with conditions for bits 0 to 3.
    /// </summary>
    private static SystemAPICondBaseModel CreateVIPSystem26APICond(SystemAPIModel api)
    {
        switch (api.bit)
        {
            case 0:
                return new MountUpgradeAPIConds();
            case 1:
                return new MountUnlockAPIConds();
            case 2:
                return new MountUpStarAPIConds();
            case 3:
                return new MountDestinyAPIConds();
            default:
                return null;
        }
    }

    /// <summary>
    /// Handles classify 27. Bits 0 to 18 are contiguous, each with its own class.
    /// </summary>
    private static SystemAPICondBaseModel CreateOperationSystem27APICond(SystemAPIModel api)
    {
        switch (api.bit)
        {
            case 0:
                return new OperationFirstRechargeAPIConds();
            case 1:
                return new DayChargeAPIConds();
            case 2:
                return new OperationActivityAPIConds();
            case 3:
                return new OpenServerActivityAPIConds();
			case 4:
				return new PrivilegeAPIConds();
			case 5:
				return new SkyBillboardAPIConds();
			case 6:
				return new OnSaleGiftAPIConds();
            case 7:
                return new TowerLimitedTimeAPIConds();
            case 8:
                return new GrowUpMoneyAPICond();
            case 9:
                return new GroupBuyingAPICond();
            case 10:
                return new CenterMarketAPICond();
            case 11:
                return new TimeLimitedExchangeAPICond();
            case 12:
                return new ExquisiteBoxAPICond();
            case 13:
                return new RuyiLotteryAPICond();
            case 14:
                return new MagicSwordRevelryAPICond();
			case 15:
				return new RuyiLotteryWinAPICond();
			case 16:
				return new MagicSwordRevelryWinAPICond();
            case 17:
                return new GroupBuyingBtnAPICond();
            case 18:
                return new FestivalActivityAPICond();
            default:
                return null;
        }
    }

    /// <summary>
    /// Handles classify 28. Bits 0 to 10 are contiguous, each with its own class.
    /// </summary>
    private static SystemAPICondBaseModel CreateFashion28APICond(SystemAPIModel api)
    {
        switch (api.bit)
        {
            case 0:
                return new FashionClothesAPIConds();
            case 1:
                return new FashionWeaponAPIConds();
            case 2:
                return new FashionClothesLightUnlockAPIConds();
            case 3:
                return new FashionWeaponLightUnlockAPIConds();
            case 4:
                return new LightEffectAPIConds();
			case 5:
				return new HeadIconUnlockAPICond();
			case 6:
				return new HeadIconUnlockFilterAPICond();
			case 7:
				return new FashionClothesLvUpAPIConds();
			case 8:
				return new FashionWeaponLvUpAPIConds();
			case 9:
				return new FashionClothesStateChangeAPIConds();
			case 10:
				return new FashionWeaponStateChangeAPIConds();
				
            default:
                return null;
        }
    }
}
