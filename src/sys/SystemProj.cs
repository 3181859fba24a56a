/*
 * Boots the system layer. Awake attaches each system-level service component to this one
 * GameObject in a fixed order. LateUpdate then checks every frame that the object is still at the
 * scene root. If something has parented it, AdjustParent logs an error, detaches it, resets its
 * position and scale, and reapplies layers 11 and 12 to the actor model set and the controlled
 * actor. All services therefore share this object's lifetime.
 */
using UnityEngine;

namespace sys
{
	/// <summary>
	/// 系统层工程
	/// </summary>
	public class SystemProj : BaseProj<SystemProj>
	{
		/// <summary>
		/// Cached once in Awake and read on every frame by AdjustParent.
		/// </summary>
		private Transform mTrans;
		
		
		private void Awake()
		{
			// mTrans is cached first. Each AddComponent below runs that service's Awake
			// immediately on this active object, so the order matters. For example,
			// WineAndTaoistsService hooks EventService.GSPushEvents in its Awake, and EventService
			// is added well before it.
			mTrans = transform;
			// 全局状态服务
			gameObject.AddComponent<GameStateService>();
			// 提示服务
			gameObject.AddComponent<UtilityService>();
			// 常量服务
			gameObject.AddComponent<ConstantService>();
			// 客户端数据服务
			gameObject.AddComponent<ClientDataService>();
			// 系统服务
			gameObject.AddComponent<SystemService>();	
			// 打点统计服务
			gameObject.AddComponent<GameDataStatistics>();
			// 游戏昵称服务
			gameObject.AddComponent<NickNameService>();
			// 系统菜单服务
			gameObject.AddComponent<SystemMenuService>();
			// 系统玩家服务
			gameObject.AddComponent<SystemPlayerService>();
			// 数据,事件,状态服务
			gameObject.AddComponent<EventService>();		
			// 网络服务
			gameObject.AddComponent<NetService>();
			// 系统静态数据服务
			gameObject.AddComponent<SysDefService>();
			// 时间服务
			gameObject.AddComponent<TimerService>();	
			// 逻辑服务
			gameObject.AddComponent<LogicService>();	
			// Zone内容管理服务
			gameObject.AddComponent<ZoneObjectService>();
			// 物品服务
			gameObject.AddComponent<ItemService>();
			// 背包服务
			gameObject.AddComponent<PackageService>();
			// 装备管理服务		
			gameObject.AddComponent<EquipmentService>();
			// 任务服务
			gameObject.AddComponent<TaskService>();
			// 命令流服务
			gameObject.AddComponent<CmdService>();	
			// 地图服务
			gameObject.AddComponent<MapService>();
			// 技能服务
			gameObject.AddComponent<SkillService>();
			// 宠物服务
			gameObject.AddComponent<PetService>();	
			// 邮件
			gameObject.AddComponent<MailService>();		
			// 聊天服务
			gameObject.AddComponent<ChatService>();
			// 商店服务
			gameObject.AddComponent<ShopService>();
			// 跳转相关
			gameObject.AddComponent<GotoService>();	
			// 好友服务
			gameObject.AddComponent<FriendService>();
			// 师徒服务
			gameObject.AddComponent<MasterService>();		
			// 组队服务
			gameObject.AddComponent<GroupService>();	
			// 结拜服务
			gameObject.AddComponent<SwornService>();
			// 活动服务
			gameObject.AddComponent<ActivityService>();
			// 战场服务
			gameObject.AddComponent<BattleFieldService>(); 
			// 个性化服务
			gameObject.AddComponent<ApperanceService>();
			// 组队副本服务
			gameObject.AddComponent<TeamCopyService>();
			//杂项及代聊服务服务
			gameObject.AddComponent<QueryService>();
			//定点BOSS服务
			gameObject.AddComponent<FixedPointBossService>();
			// 帮派服务
			gameObject.AddComponent<GangService>();
			// 科举答题
			gameObject.AddComponent<QuestionService>();
			// 朝廷集市
			gameObject.AddComponent<MarketService>();
			// 成就服务
			gameObject.AddComponent<AchievementService>();
			// 个人副本服务
			gameObject.AddComponent<SampleCopyService>();
			// 福利服务
			gameObject.AddComponent<WelfareService>();
			// 目标
			gameObject.AddComponent<TargetService>();
			// 强化服务
			gameObject.AddComponent<StrengthenService>();
			// 飘旗
			gameObject.AddComponent<CarryService>();
			// 限时目标
			gameObject.AddComponent<ShortTargetService>();
			// 排行服务
			gameObject.AddComponent<RankService>();
			// 目标角色
			gameObject.AddComponent<TargetRoleService>();
			// 称谓服务
            gameObject.AddComponent<ChengWeiService>();
			// 师门酒席
            gameObject.AddComponent<WineAndTaoistsService>();
			// 等级头衔
            gameObject.AddComponent<TitleService>();
			// 闯塔副本
            gameObject.AddComponent<TowerService>();
			// 世界Boss
            gameObject.AddComponent<WorldBossService>();
			// 帮派飘旗
            gameObject.AddComponent<GangCarryService>();
			// 活动进入
            gameObject.AddComponent<ActivityEnterService>();
            gameObject.AddComponent<GoblinService>();
            gameObject.AddComponent<ActivityWeekService>();
			// 公告服务
            gameObject.AddComponent<BulletinService>();
			// 物品获得
            gameObject.AddComponent<GetItemService>();
            // 通用提示面板
            gameObject.AddComponent<TipsService>();
			// 道具合成
            gameObject.AddComponent<ItemComposeService>();

            gameObject.AddComponent<VipService>();

            // 历练服务
            gameObject.AddComponent<ExperienceDanService>();

            // 运营服务(展示运营活动界面的服务)
            gameObject.AddComponent<OperationService>();

            // 折扣提示服务
            gameObject.AddComponent<ProductService>();

			// 材料副本
			gameObject.AddComponent<MaterialService>();
			// 主题活动
			gameObject.AddComponent<ThemeActivityService>();
			// 婚姻问答
			gameObject.AddComponent<MarriageQuestionService>();
			// 社交额外
			gameObject.AddComponent<SocialExtraService>();
			// 婚姻服务
			gameObject.AddComponent<MarriageService>();
			// 通用活动
			gameObject.AddComponent<CommonActivityService>();
            // 群侠问答
            gameObject.AddComponent<DoubleQuestionService>();
            // 魔王
            gameObject.AddComponent<DemonKingService>();
			// 鲜花服务
			gameObject.AddComponent<FlowersService>();
		}

		/// <summary>
		/// Called from LateUpdate; it does nothing while the object has no parent.
		/// </summary>
		void AdjustParent()
		{

            // In the usual case, with no parent, the cost is one null comparison per frame.
            if (mTrans.parent != null)
            {
                Debug.LogError("SystemProj's parent is not null!");
                // Clearing the parent keeps the world position, so position and scale are reset
                // explicitly afterwards.
                mTrans.parent = null;
                mTrans.position = Vector3.zero;
                mTrans.localScale = Vector3.one;
                // NGUITools.SetLayer applies the layer to the object and all of its children.
                NGUITools.SetLayer(SetService.gActorModelSet.gameObject, 11);
                // The controlled actor is relayered only when one exists.
                if (ZoneService.ctrlledActor != null)
                {
                    NGUITools.SetLayer(ZoneService.ctrlledActor.gameObject, 12);
                }
            }
		}

        /// <summary>
        /// LateUpdate runs after every Update, so a reparenting made during this frame's updates is
        /// undone before rendering.
        /// </summary>
        void LateUpdate()
        {
            AdjustParent();
        }
	}
}
