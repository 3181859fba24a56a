/*
 * Holds the game's shared tuning numbers and lookup ids as fields of one static class: item, buff,
 * map, monster, window and language-string ids, limits, timers, score values and combat
 * coefficients. There are no methods; field initializers assign every value before the class is
 * first used, and callers read the fields directly. All fields except the last three are public
 * static int, neither const nor readonly, so any code can reassign them at run time. Many numbers
 * appear under several names, and each copy is an independent field, so changing one never changes
 * its twins.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 公式常量定义.
/// </summary>
public static partial class Formula
{
	/// <summary>
	/// The four ids 20001 to 20004 come back below under other names. 20001 is the first repair
	/// item and both wedding costs. 20002 is the stall, sworn, auction and second repair item.
	/// 20003 is the 1v1 reset, local relive and revenge item. 20004 is the market, league, auction,
	/// currency and gold item. Moving a currency to a new item id means editing every one of these
	/// twins.
	/// </summary>
	public static int FMA_SPECIAL_ITEM_YINBI = 20001;
	public static int FMA_SPECIAL_ITEM_YINDING = 20002;
	public static int FMA_SPECIAL_ITEM_LONGBI = 20003;
	public static int FMA_SPECIAL_ITEM_LONGYU = 20004;
	/// <summary>
	/// 20006 is also FMA_MATSTER_TASK_CONSUME_ITEMID. The id 20005 belongs to
	/// FMA_SPECIAL_ITEM_LEAGUE_GONG a few lines down, so this block is not ordered by value and
	/// can't be scanned as a range.
	/// </summary>
	public static int FMA_SPECIAL_ITEM_CULTIVATION = 20006;
	public static int FMA_SPECIAL_ITEM_SKILL_EXP = 20008;
	public static int FMA_SPECIAL_ITEM_EXP = 20009;
	public static  int FMA_SPECIAL_ITEM_ACTIVE_POINT = 20025;
	public static  int FMA_SPECIAL_ITEM_LEAGUE_MONEY = 20032;
	public static  int FMA_SPECIAL_ITEM_LEAGUE_GONG = 20005;
	public static  int FMA_SPECIAL_ITEM_VIP_EXP = 20054;
	/// <summary>
	/// This item id, 20067, has no link to FMA_BUSINESS_HAI (34) in the activity-type list. They
	/// live in different number spaces and must not be swapped.
	/// </summary>
	public static  int FMA_SPECIAL_ITEM_BUSINESS_HAI = 20067;
	/// <summary>
	/// The team message ids are not in value order: APPLY_REFUSED is 210508 while
	/// GROUP_CHANNEL_MESSAGE is 210507, and GROUP_CANT_FOLLOW jumps to 481014. No id can be derived
	/// from a neighbour by adding an offset.
	/// </summary>
	public static int  FMA_LANGUAGE_U_JOIN_GROUP = 210500;			//u加入了队伍
	public static int  FMA_LANGUAGE_SOMEONE_JOIN_GROUP = 210501;		//某人加入了队伍
	public static int  FMA_LANGUAGE_U_KICKED_GROUP = 210502;			//u被踢出队伍
	public static int  FMA_LANGUAGE_SOMEONE_KICKED_GROUP = 210503;	//某人被踢出队伍
	public static int  FMA_LANGUAGE_U_QUIT_GROUP = 210504;			//u退出了队伍
	public static int  FMA_LANGUAGE_SOMEONE_QUIT_GROUP = 210505;		//某人退出了队伍
	public static int  FMA_LANGUAGE_GROUP_BREAKED = 210506;			//队伍已经解散
	public static int  FMA_LANGUAGE_GROUP_CANT_FOLLOW = 481014;
	public static int  FMA_LANGUAGE_APPLY_REFUSED = 210508;							    //xxx拒绝您的入队请求
	public static int  FMA_LANGUAGE_GROUP_CHANNEL_MESSAGE = 210507;						//队伍频道内容
	public static int FMA_PLAYER_BORN_MAP_ID = 11001;									// 玩家出生地图ID
	/// <summary>
	/// The starting package size of 50 must stay at or below the maximum of 120, which leaves 70
	/// cells for expansion. Storage (80) and the task package (FMA_TASK_PACKAGE_CELL_COUNT, 25) are
	/// separate limits that don't depend on these two.
	/// </summary>
	public static int FMA_PACKAGE_CELL_COUNT = 50;										// 玩家包裹初始格子数量
	public static int FMA_PACKAGE_MAX_CELL_COUNT = 120;									// 玩家包裹最大格子数量
	public static int FMA_STORAGE_CELL_COUNT = 80;										// 仓库格子数量
	public static int FMA_EQUIP_CAREER = 1;												// 装备职业(T_CAREER)
	/// <summary>
	/// This is a level, while the fields that follow are quality floors: wash 6, extra change 5,
	/// decompose 5, decompose return 6, plus recast and package-full at 5 further down. A quality-5
	/// item passes the decompose floor but not the return floor of 6.
	/// </summary>
	public static int FMA_EQUIP_STREN_MIN_LV = 5;										// 装备强化最低等级限制
	public static int FMA_EQUIP_WASH_MIN_QUILITY = 6;									// 装备洗练最低品质限制
	public static int FMA_EXTRA_CHANGE_MIN_QUILITY = 5;								    // 淬炼改良最低品质限制
	public static int FMA_DECOMPOSE_MIN_QUILITY = 5;									// 分解消耗石头最低品质
	public static int FMA_DECOMPOSE_RETURN_MIN_QUILITY = 6;							    // 分解返还法宝点最低品质
	public static int FMA_ALL_WASH_ITEM = 21074;										// 通灵宝玉
	/// <summary>
	/// 20004 is the same id as FMA_SPECIAL_ITEM_LONGYU. The tax of 5 on the next line matches
	/// FMA_STALL_DEAL_TAX and FMA_AUCTION_DEAL_TAX, but the three are separate fields.
	/// </summary>
	public static int FMA_MARKET_CONSUME_ITEMID = 20004;								// 摆摊消耗道具
	public static int FMA_MARKET_INCOME_TAX = 5;										// 摆摊交易税
	public static int FMA_MARKET_WATERED_TIMEOUT = 1;
	/// <summary>
	/// The booth count starts at 2 and can reach 20. FMA_Show_Lock_Stall_Number is also 2, the same
	/// value as the initial count, and keeping the two equal is a manual job.
	/// </summary>
	public static int FMA_STALL_BOOTH_COUNT = 20;										// 摊位上限
	public static int FMA_STALL_BOOTH_INIT_COUNT = 2;									// 摊位初始值
	/// <summary>
	/// 2880 minutes is 48 hours, which is 2880 * 60 = 172800 seconds, or exactly twice
	/// SECONDS_PER_DAY.
	/// </summary>
	public static int FMA_STALL_ON_SALE_TIME = 2880;									// 上架时间 分钟
	/// <summary>
	/// This fee percentage works with the floor of 10 and ceiling of 10000 a few lines down. For
	/// example, 1 percent of 500 is 5, which is raised to 10; 1 percent of 2000000 is 20000, which
	/// is cut to 10000.
	/// </summary>
	public static int FMA_STALL_ON_SALE_POUNDAGE = 1;									// 上架手续费百分比
	public static int FMA_STALL_DEAL_TAX = 5;											// 成交税
	public static int FMA_STALL_ITEM_ID = 20002;										// 摆摊扣除的货币
	/// <summary>
	/// With at most 50 items on sale and 10 results per page, a full listing of one seller fills
	/// exactly 5 pages.
	/// </summary>
	public static int FMA_STALL_MAX_ONSALE_COUNT = 50;									// 最大可上架数目
	public static int FMA_STALL_PAGE_COUNT = 10;										// 查询结果每页的个数
	public static int FMA_STALL_ON_SALE_POUNDAGE_MIN = 10;								// 上架手续费下限
	public static int FMA_STALL_ON_SALE_POUNDAGE_MAX = 10000;							// 上架手续费上限
	public static int FMA_STALL_MAX_FOLLOW_COUNT = 100;									// 关注的摊位的上限个数
	public static int FMA_PLAYER_SHOW_MAIL_COUNT = 100;								    // 邮箱邮件展示上限
	/// <summary>
	/// At 20 cultivation per talent point, 100 cultivation is worth 5 talent points.
	/// </summary>
	public static int FMA_PER_X_CULTIVATION_1_TALENT = 20;								// X点修为=1点天赋
	public static int FMA_SOCIAL_COUNT_MAX = 100;										// 关系数目上限
	public static int FMA_FRIEND_SEND_ITEM_MAX = 2;									// 好友送道具上限.
	/// <summary>
	/// 400001 is also the value of FMA_DEFAULT_NO_TARGET_GROUP_ID and FMA_GOURP_NONE_AIM_TYPE_ID.
	/// The number is the same but the meaning differs, so changing the death buff id must not move
	/// the team-aim defaults with it.
	/// </summary>
	public static int FMA_BUFF_DEAD = 400001;                                           // 死亡buff ID
	/// <summary>
	/// The system buff ids 400007 to 400013 have no gaps: 400012 is prowl and 400013 is ban normal
	/// skill. Hide and OB sit in the separate 410011 to 410012 range.
	/// </summary>
	public static int FMA_SYSTEM_BUFF_BAN_MOVE = 400007;                                 // 禁止移动 system buff
	public static int FMA_SYSTEM_BUFF_BAN_USE_SKILL = 400008;                            // 禁止使用技能 system buff
	public static int FMA_SYSTEM_BUFF_BAN_PHY = 400009;                                 // 减免物理伤害 system buff
	public static int FMA_SYSTEM_BUFF_BAN_MAG = 400010;                                 // 减免法术伤害 system buff
	public static int FMA_SYSTEM_BUFF_BAN_USE_ITEM = 400011;                            // 禁止使用道具 system buff
	public static int FMA_SYSTEM_BUFF_BAN_NORMAL_SKILL = 400013;                        // 禁止使用普通攻击 system buff
	public static int FMA_SYSTEM_BUFF_HIDE = 410011;                                    // 隐身
	public static int FMA_SYSTEM_BUFF_PROWL = 400012;                                   // 潜行 普通潜行
	public static int FMA_SYSTEM_BUFF_OB = 410012;                                      // OB 上帝视角
	/// <summary>
	/// 400039, 400042 and 400043 extend the same 4000xx range. The two map-loss buffs are adjacent
	/// ids.
	/// </summary>
	public static int FMA_SYSTEM_BUFF_PET_RUN				= 400039;			// 宠物御空飞行
	public static int FMA_SYSTEM_BUFF_MAP					= 400042;			// 地图亏损
	public static int FMA_SYSTEM_BUFF_REALIVE				= 400043;			// 地图亏损-原地复活
	/// <summary>
	/// 17 and 19 are small codes and do not come from the 400xxx buff id space. They can't be mixed
	/// with the buff ids above.
	/// </summary>
	public static int FMA_SYS_BUFF_C_DEAD = 17;								// 玩家死亡.
	public static int FMA_SYS_BUFF_C_SKILL_DIS = 19;							// 禁止使用技能.
	/// <summary>
	/// The storage time and the reset check are both 10 but are independent fields. Retuning one
	/// leaves the other at 10.
	/// </summary>
	public static int FMA_SYS_BUFF_MAP_SEC					= 10;			// 地图亏损存储的时间
	public static int FMA_SYS_BUFF_MAP_RESET_SEC			= 10;			// 判断取消地图亏损限制
	/// <summary>
	/// The limit of 99 messages per player has no effect on the 18-character input limit on the
	/// next line.
	/// </summary>
	public static int FMA_ONE_PLAYER_MESSAGE_MAX = 99;									// 单个玩家留言上限
	public static int FMA_MESSAGE_INPUT_MAX = 18;										// 留言字数上线
	/// <summary>
	/// The level rules for master and pupil run in order: a pupil joins between level 2 and 10, a
	/// manual finish needs pupil level 15, an auto finish needs 20, and graduation needs 25. Keep
	/// 10 &lt; 15 &lt; 20 &lt; 25 when retuning.
	/// </summary>
	public static int FMA_MATSTER_NEED_LEVEL = 25;										// 出师人物等级要求
	public static int FMA_PUPIL_MIN_LEVEL = 2;											// 弟子入门最低等级
	public static int FMA_PUPIL_MAX_LEVEL = 10;											// 弟子入门最高等级
	public static int FMA_MAX_PUPIL_COUNT = 3;											// 一个师傅最大弟子数
	public static int FMA_MATSTER_TASK_CONSUME = 1;										// 师门任务发布时的消耗
	public static int FMA_MATSTER_TASK_CONSUME_ITEMID = 20006;							// 师门任务消耗的道具id
	public static int FMA_MANUAL_FINISH_PUPIL_LEVEL = 15;								// 师傅手动完成师门任务要求弟子的最低等级
	public static int FMA_AUTO_FINISH_PUPIL_LEVEL = 20;									// 系统自动帮师傅完成师门任务要求弟子的最低等级
	public static int FMA_DEFAULT_NO_TARGET_GROUP_ID = 400001;
	/// <summary>
	/// Creating, the rite and each sworn task all cost 1 of item 20002, each through its own pair
	/// of cost and item-id fields.
	/// </summary>
	public static int FMA_CREATE_SWORN_COST = 1;										// 创建结拜的价格
	public static int FMA_CREATE_SWORN_COST_ITEM_ID = 20002;							// 消耗道具
	public static int FMA_CREATE_SWORN_LEVEL = 10;										// 创建结拜最低人物等级
	public static int FMA_SWORN_EXPIRY_DATE = 1;
	public static int FMA_MAX_SWORN_INVITE_COUNT = 3;									// 邀请列表最大人数
	public static int FMA_SWORN_RITE_COST = 1;											// 祭坛消费
	public static int FMA_SWORN_RITE_COST_ITEM_ID = 20002;								// 消耗道具
	public static int FMA_ADMIT_NEW_SWORN_COUNT = 3;									// 接收的新邀请数
	public static int FMA_SWORN_TASK_COST_ITEM_ID = 20002;								// 每个结拜任务的消耗道具（绑银）
	public static int FMA_SWORN_TASK_COST = 1;											// 每个结拜任务的消耗值
	/// <summary>
	/// Accepting a sworn invite needs a friend degree of 20, twice the 10 needed to send one.
	/// </summary>
	public static int FMA_INVITE_SWORN_NEED_FRIEND_DEGREE = 10;							// 邀请结拜的好友度
	public static int FMA_JOIN_SWORN_NEED_FRIEND_DEGREE = 20;							// 接受结拜邀请的好友度
	public static int FMA_JOIN_SWORN_NEED_LEVEL = 1;									// 接受结拜成功后，自己的等级要低于此等级
	/// <summary>
	/// The rite phase lasts 60 and the invite phase 30; the comments give no unit for either.
	/// </summary>
	public static int FMA_SWORN_RITE_ACTIVE_TIME = 60;									// 祭祀阶段的开始和结束时间
	public static int FMA_SWORN_INVITE_ACTIVE_TIME = 30;								// 邀请阶段的开始和结束时间
	public static int FMA_NEW_SWORN_MEMBER_COST = 1;									// 首次结拜扣费的是方
	public static int FMA_SWORN_INVITE_LEVEL = 2;										// 邀请等级不能超过的等级
	public static int FMA_MAX_ROLE_COUNT = 4;											// 法宝个数上限
	public static int FMA_ONE_RANK_MAX_STREN_LV = 10;									// 一阶法宝强化最高等级
	/// <summary>
	/// At 20 per point, restoring 15 points of strengthening costs 15 * 20 = 300.
	/// </summary>
	public static int FMA_RECOVER_ONE_DURY_COST = 20;									// 法宝强化度修复1点耗银
	public static int FMA_RECOVER_DURY_FIRST_COST_ITEM_ID = 20001;						// 真气度回复消耗道具ID
	public static int FMA_RECOVER_DURY_SECOND_COST_ITEM_ID = 20002;						// 强化度回复消耗道具ID
	/// <summary>
	/// The three holes unlock at 35, 65 and 95, a step of 30. A fourth hole on the same pattern
	/// would sit at 125.
	/// </summary>
	public static int FMA_UNLOCK_HOLE1_LEVEL = 35;										// 解锁槽1所需法宝等级
	public static int FMA_UNLOCK_HOLE2_LEVEL = 65;										// 解锁槽2所需法宝等级
	public static int FMA_UNLOCK_HOLE3_LEVEL = 95;										// 解锁槽3所需法宝等级
	/// <summary>
	/// The team size of 5 and FMA_WAR_TEAM_COUNT (5) have the same value by chance and are separate
	/// fields.
	/// </summary>
	public static int FMA_GROUP_MAX_MEMBER_COUNT = 5;									// 队伍上限 5
	public static int FMA_DEFAULT_EQUIP_SUIT_ID = 39001;								// 默认套装ID
	public static int FMA_EQUIP_DECOMPOSE_WASH_RETURN_RATE = 80;						// 装备分解 洗练材料返还比例
	public static int FMA_EQUIP_DECOMPOSE_RETURN_ITEM_ID = 21079;						// 装备分解 返回道具ID
	public static int FMA_TASK_PACKAGE_CELL_COUNT = 25;									// 任务背包格子
	public static int FMA_GROUP_MAX_APPLY_COUNT = 20;									// 最大结队申请人数
	/// <summary>
	/// Same value as FMA_BUFF_DEAD and FMA_DEFAULT_NO_TARGET_GROUP_ID (400001).
	/// </summary>
	public static int FMA_GOURP_NONE_AIM_TYPE_ID = 400001;								// 队伍目标无限制
	public static int FMA_GROUP_All_AIM_TYPE = 1;										// 目标类型(不含类型 T-TASK)
	/// <summary>
	/// At 10 percent, an item with a maximum durability of 200 triggers the repair tip at 20.
	/// </summary>
	public static int FMA_EQUIP_REPAIR_TIPS_PERCENTAGE = 10;							// 修理提示耐久度百分比(x%)
	public static int FMA_GROUP_KILL_MONSTER_COUNT = 10;								// 组队组杀怪物数量阈值
	public static int FMA_GROUP_KILL_MONSTER_DEGREE = 1;								// 组队组杀怪物友好度阈值
	public static int FMA_MAINCITY_MAPID = 11006;										// 主城ID
	public static int FMA_SKILL_EVOLUTION_TYPE_LEFT = 1;								// 技能演化分类 L
	public static int FMA_SKILL_EVOLUTION_TYPE_RIGHT = 2;								// 技能演化分类 R				
	public static int FMA_SKILL_EVOLUTION_TYPE_IGNOR = 3;								// 技能演化分类 忽略			
	/// <summary>
	/// The four return and gain rates are all 10000. Only FMA_ALCOHOL_QUESTION_SPEAK_RATE is marked
	/// per ten thousand in its comment; on that scale, 10000 is the whole amount.
	/// </summary>
	public static int FMA_PET_DEVELOP_RETURN_RATE = 10000;								// 宠物培养材料返还比例
	public static int FMA_PET_SKILL_RETURN_RATE = 10000;								// 宠物技能书返还比例
	public static int FMA_PET_EXP_RETURN_RATE = 10000;									// 宠物经验返还比例
	public static int FMA_PET_GET_PLAYER_EXP_RATE = 10000;								// 玩家获得宠物经验比例
	public static int FMA_PET_LEVEL_RATIO = 10;											// 宠物与玩家的等级差
	/// <summary>
	/// 2 slots plus 6 passive skills gives the owned-skill cap of 8. Raising either of the first
	/// two without raising the third breaks that sum.
	/// </summary>
	public static int FMA_PET_SKILL_MAX_COUNT = 2;										// 宠物栏位数量
	public static int FMA_PET_PASSIVE_SKIL_MAX_COUNT = 6;										// 宠物被动技能数量上限
	public static int FMA_PET_HAVE_SKILL_MAX_COUNT = 8;										// 宠物拥有技能数量上限
	/// <summary>
	/// The three release material ids run 23100 to 23102 without a gap.
	/// </summary>
	public static int FMA_PET_LVUP_ITEM_1 = 23100;										// 释放返还材料ID1
	public static int FMA_PET_LVUP_ITEM_2 = 23101;										// 释放返还材料ID2
	public static int FMA_PET_LVUP_ITEM_3 = 23102;										// 释放返还材料ID3
	/// <summary>
	/// Battle slots start at 4 and can reach 10. Extra slots are gated by level 60.
	/// </summary>
	public static int FMA_PET_INIT_UNLOCK_COUNT = 4;									// 宠物出战栏位默认数量
	public static int FMA_PET_MAX_UNLOCK_COUNT = 10;									// 宠物出战栏位最大数量
	public static int FMA_PET_EMBATTLE_OPEN_LV = 60;									// 宠物出战栏位开启等级要求
	public static int FMA_PET_DEVELOP_RATE = 10;			
	public static int FMA_LEAVE_FIGHT_SEC = 5;											// 脱离战斗状态秒
	/// <summary>
	/// The pet movement thresholds must stay ordered: follow at 2, high speed at 8, leap at 15. The
	/// fields are declared in a different order (2, 15, 8).
	/// </summary>
	public static int PET_FATHER_DISTANCE = 2;											// 宠物仍保持跟随
	public static int PET_LEAP_DISTANCE = 15;											// 宠物开始进行轻踮
	public static int PET_HIGH_SPEED_DISTANCE = 8;										// 宠物开始高速跑动
	/// <summary>
	/// The color ids are shared across object types: 77 covers team member, other player and gang
	/// member; 47 covers NPC and unit; 48 covers pet enemy and other enemy. Each type keeps its own
	/// field, so giving one type a new color only needs that one changed.
	/// </summary>
	public static int FMA_MEET_COLOR_ID = 30;											// 角色见面类型
	public static int COLOR_OBJECT_DEAD = 82;											// 已死亡
	public static int COLOR_TEAM_MEMBER = 77;											// 小队成员
	public static int COLOR_OTHER_PLAYER = 77;											// 其他玩家
	public static int COLOR_NPC = 47;													// NPC
	public static int COLOR_UNIT = 47;													// 其他
	public static int COLOR_PET = 79;													// 宠物
	public static int COLOR_ELITE = 81;													// 精英
	public static int COLOR_BOSS = 80;													// BOSS
	public static int COLOR_GANG_MEMBER = 77;											// 帮会成员
	public static int COLOR_PET_ENEMY = 48;												// 宠物敌人
	public static int COLOR_OTHER_ENEMY = 48;											// 其他敌人
	/// <summary>
	/// The minimum PVP score of 400 is 100 below the primary score of 500. The base of 20 is
	/// unrelated to either.
	/// </summary>
	public static int FMA_PVP_SCORE_BASE = 20;
	public static int FMA_PVP_PRIARY_SCORE = 500;
	public static int FMA_PVP_MIN_SCORE = 400;
	/// <summary>
	/// The confirm countdown is 15 seconds. The 3v3 timers below are 90 seconds before a layer
	/// closes to attacks and 10 seconds of fighting countdown.
	/// </summary>
	public static int FMA_PVP_3V3_CONFIRM_ENTER_COUNTDOWN = 15;							// 报名确认倒计时
	public static int FMA_ITEM_ID_3V3_SCORE = 20026;									// 荣誉积分
	public static int FMA_3V3_SCORE_RESET_RATE = 8000;									// 第二赛季分数计算系数
	public static int FMA_3V3_BEYOUND_LAYER_SEC = 90;									// 3V3超时禁止攻击关卡秒
	public static int FMA_3V3_FIGHTING_COUNTDOWN = 10;									// 3V3战斗倒计时秒
	/// <summary>
	/// The two error codes are negative and distinct (-2 and -1). They can't clash with any zero or
	/// positive result code.
	/// </summary>
	public static int FMA_ERROR_CODE_TIMEOUT = -2;										// T_ERROR_CODE  FMA_ERROR_CODE_TIMEOUT
	public static int FMA_ERROR_CODE_UNKOWN = -1;										// T_ERROR_CODE  ER_UNKNOWN
	/// <summary>
	/// 21032 is an item id and 20027 is a counter item. The maximum active value of 180 leaves room
	/// for the grade mark of 40 and the free box at 20 declared further down.
	/// </summary>
	public static int FMA_SPECIAL_ITEM_HORN = 21032;									// 喇叭的特殊物品id
	public static int FMA_SPECIAL_ITEM_COPY_TIMES = 20027;								// 日常挑战副本次数
	public static int FMA_ACTIVE_POINT_MAX_VALUE = 180;									// 玩法活跃度。
	public static int FMA_ENTER_20V20_CONFIRM_WAIT_TIME = 10;							// 20V20进入确认等待时间
	/// <summary>
	/// 30 seconds of rest, a 10-second vision lock, then 480 seconds of fighting, which is 8
	/// minutes.
	/// </summary>
	public static int FMA_FIGHT_WAIT_SEC = 30;											// 战场开始前休息秒
	public static int FMA_FIGHT_COUNT_DOWN_SEC = 10;									// 战斗开始后禁视秒
	public static int FMA_FIGHT_VALID_SEC = 480;										// 战斗计时秒
	/// <summary>
	/// The relive timers escalate: 10 to relive in place, 30 for buff relive, and 300 (5 minutes)
	/// for the return to the main city further down.
	/// </summary>
	public static int FMA_RELIVE_TIMEOUT = 10;											// 原地复活超时
	public static int FMA_RES_BUFF_RELIVE_TIMEOUT = 30;									// buff复活超时30秒.
	/// <summary>
	/// The individual score cap is 50000. The three kill values (30 for the kill, 12 for an assist,
	/// 15 lost by the victim) do not add up to one another.
	/// </summary>
	public static int FMA_MAX_PERSONAL_SCORE = 50000;									// 玩家个人最大积分
	public static int FMA_KILL_PLAYER_GET_SCORE = 30;									// 杀死玩家获得积分
	public static int FMA_KILL_PLAYER_HELPER_SCORE = 12;								// 助攻玩家获得积分
	public static int FMA_KILL_PLAYER_LOSER_SCORE = 15;									// 被杀死减少积分
	public static int FMA_KILL_PLAYER_TEAM_SCORE = 10;									// 杀死玩家获得阵营积分
	/// <summary>
	/// Taking a resource gives 60 to the player and 75 to the team. Production adds 50 team points
	/// on the 30 cycle.
	/// </summary>
	public static int FMA_OCCUPY_RES_PLAYER_SCORE = 60;									// 占领资源获得玩家积分
	public static int FMA_OCCUPY_RES_TEAM_SCORE = 75;									// 占领资源获得队伍积分
	public static int FMA_RES_PRODUCT_TEAM_SCORE = 50;									// 资源产出队伍积分
	public static int FMA_RES_PRODUCT_TIMEOUT = 30;										// 资源产出.
	/// <summary>
	/// The formula and award ids 13080000 to 13080017 share one range: 000 to 004 for the alcohol
	/// event, 007 to 009 for questions, 010 offline experience, 011 this award, 012 war, 014 the
	/// fun quiz and 017 marriage. No two fields use the same value.
	/// </summary>
	public static int FMA_2O_RESULT_AWARD_ID = 13080011;
	/// <summary>
	/// The 20v20 result values must keep 500 &lt; 1800. The win bonus of 300 applies at the 50
	/// percent case named in the comment.
	/// </summary>
	public static int FMA_20_RESULT_MIN_SCORE = 500;									// 最少积分
	public static int FMA_20_RESULT_MAX_SCORE = 1800;									// 阈值积分最大为:1800
	public static int FMA_20_RESULT_WIN_SCORE = 300;									// 增加积分.50%情况下.
	/// <summary>
	/// Creating a league costs 50, and renaming costs 1000, of the same item 20004.
	/// </summary>
	public static int FMA_CREATE_LEAGUE_COST =50;										// 创建仙盟消耗的仙银
	public static int FMA_CREATE_LEAGUE_COST_ITEM_ID = 20004;							// 消耗的道具ID
	/// <summary>
	/// A league holds 1 member at creation and up to 100. The minimum join level of 25 matches
	/// FMA_MATSTER_NEED_LEVEL and both chat channel levels.
	/// </summary>
	public static int FMA_LEAGUE_MEMBER_MAX_COUNT = 100;								// 仙盟人数上限
	public static int FMA_LEAGUE_MEMBER_MIN_LEVEL = 25;									// 加入仙盟最低等级要求
	/// <summary>
	/// At 10 percent, contributing 500 cultivation adds 50 to the personal skill.
	/// </summary>
	public static int FMA_LEAGUE_SKILL_ADD_EXP = 10;										// 上缴修为时，加入到个人技能上的经验值的百分比
	public static int FMA_LEAGUE_INIT_MEMBER_COUNT = 1;									// 创建帮会的初始人数
	public static int FMA_SET_LEAGUE_NAME_COST = 1000;									// 仙盟改名的花费为 1000 仙韵
	public static int FMA_SET_LEAGUE_NAME_COST_ITEM_ID = 20004;							// 消耗的道具id 仙韵
	/// <summary>
	/// 3600 equals the const SECONDS_PER_HOUR at the end of the class, but it is a separate field
	/// and won't follow a change there.
	/// </summary>
	public static int FMA_LEAGUE_PER_ACTIVE_SEC = 3600;									// 累计活跃奖励 1小时/个 状态. 结算时使用
	public static int FMA_LEAGUE_NAME_COUNT_MAX = 5;									// 仙盟名称曾用名 保留次数上限
	/// <summary>
	/// Read as the comments describe, a correct answer with 9 seconds left scores 5 + 9 = 14. An
	/// instant correct answer tops out at 5 + 15 = 20.
	/// </summary>
	public static int FMA_ANSWER_QUESTION_TIME = 15;									// 每道题的时间为15秒
	public static int FMA_QUESTION_SCORE = 5;											// 每答对题一题 计 5 分
	public static int FMA_QUESTION_SEC_SCORE = 1;										// 每剩余1秒 计1分
	/// <summary>
	/// Question counts are 10 primary, 6 middle, 20 primary-high and 3 for the fun quiz. The two
	/// ranking sizes are both 10.
	/// </summary>
	public static int FMA_PRIMARY_QUESTION_COUNT = 10;									// 初级答题题数 10 类似
	public static int FMA_CHEST_QUESTION_COUNT = 6;										// 中级答题题数 6 类似
	public static int FMA_QUESTION_RANK_COUNT = 10;										// 玩家答题通过排行榜个数
	public static int FMA_HIGH_QUESTION_RANK = 10;										// 高级答题排行榜上限10个
	public static int FMA_PRIMARY_HIGH_COUNT = 20;										// 初级答题个数
	/// <summary>
	/// The primary and middle chest ids are adjacent, 25054 and 25055.
	/// </summary>
	public static int FMA_PRIMARY_CHEST_ID = 25054;										// 完成初级答题奖励宝箱ID
	public static int FMA_MIDDLE_CHEST_ID = 25055;										// 完成中级答题奖励宝箱ID
	public static int FMA_PRIMARY_FORMULA_ID = 13080007;								// 计算初级积分公式ID
	public static int FMA_MIDDLE_FORMULA_ID = 13080008;									// 计算中级积分公式ID
	public static int FMA_HIGH_FORMULA_ID = 13080009;									// 计算高级积分公式ID
	public static int FMA_INTEREST_FORMULA_ID = 13080014;								// 计算趣味积分公式ID
	public static int FMA_INTEREST_QUESTION_COUNT = 3;									// 趣味答题个数
	public static int FMA_DISCONNECT_HANG_UP = 1200;									// 玩家断线多久后，进入挂机状态。
	public static int FMA_EQUIP_RECAST_QUALITY = 5;
	public static int FMA_PACKAGE_FULL_EQUIP_QUALITY = 5;
	/// <summary>
	/// The name length of 7 and the chat length of 320 are independent limits.
	/// </summary>
	public static int FMA_NAME_LEN = 7;								// 名字长度
	public static int FMA_MSG_LEN = 320;							// 聊天长度
	public static int FMA_LEAGUE_MAP_ID = 11062;						// 帮会地图ID
	/// <summary>
	/// Auction fees follow the same pattern as the stall fees, with a percentage bounded by a floor
	/// of 100 and a ceiling of 10000.
	/// </summary>
	public static int FMA_AUCTION_POUNDAGE_PERCENT = 100;				// 手续费百分比,根据投标的加价比率确定
	public static int FMA_AUCTION_POUNDAGE_MAX = 10000;					// 手续费上限
	public static int FMA_AUCTION_POUNDAGE_MIN = 100;					// 手续费下限
	public static int FMA_AUCTION_POUNDAGE_ITEM_ID = 20002;				// 拍卖行收保障金和手续费的T_ITEM.ID
	public static int FMA_AUCTION_ITEM_ID = 20004;						// 拍卖货币类型
	/// <summary>
	/// The auction runs 2 hours, which is 120 minutes, the same length as the league price window.
	/// The world window of 1440 minutes is 24 hours.
	/// </summary>
	public static int FMA_AUCTION_BOOTH_COUNT = 10;						// 拍卖摊位数量
	public static int FMA_AUCTION_TIME = 2;								// 拍卖时间(小时)
	public static int FMA_AUCTION_WORLD_VAILD_MIN = 1440;				// 公开价格时间(分钟)
	public static int FMA_AUCTION_LEAGUE_VAILD_MIN = 120;				// 公开价格时间(分钟)
	/// <summary>
	/// A 5 percent step on a bid of 1000 is 50.
	/// </summary>
	public static int FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT = 5;	// 单次投标增价百分比
	public static int FMA_AUCTION_BIT_PRICE_MULTIPLE = 3;				// 底价的倍数
	public static int FMA_AUCTION_DEAL_TAX = 5;							// 交易税
	/// <summary>
	/// The four lottery counter ids run 20033 to 20036 in declaration order. The daily limits are 1
	/// draw and 2 purchases.
	/// </summary>
	public static int FMA_EVERYDAY_LOTTERY_COUNT_ID = 20033;
	public static int FMA_EVERYDAY_LOTTERY_BUY_COUNT_ID = 20034;
	public static int FMA_EVERYDAY_LOTTERY_MAX_COUNT_ID = 20035;
	public static int FMA_EVERYDAY_LOTTERY_BUY_MAX_COUNT_ID = 20036;
	public static int FMA_EVERYDAY_LOTTERY_MAX_COUNT = 1;				// 每日可抽奖次数
	public static int FMA_EVERYDAY_LOTTERY_BUY_MAX_COUNT = 2;			// 每日可购买抽奖次数
	/// <summary>
	/// 600 seconds is the 10 minutes named in the comment. The 45-second attack ban is separate.
	/// </summary>
	public static int FMA_LEAGUE_BOSS_START_SEC = 600;					// 帮会boss开始10分钟
	public static int FMA_LEAGUE_BOSS_BOSS_SEC = 45;					// 加入boss后禁止攻击45秒
	public static int FMA_CARRY_DL_COUNT_7 = 20;
	public static int FMA_CARRY_DL_COUNT_8 = 50;
	public static int FMA_CARRY_HELP_ITEMID = 20043;					// 求助耗费物品的ID
	public static int FMA_CARRY_HELPOR_ITEMID = 20044;					// 帮助者获得物品的ID
	/// <summary>
	/// These help language ids sit in the 953000xx range, apart from the escort ids in 934000xx.
	/// </summary>
	public static int FMA_CARRY_HELP_LANGUAGE_1 = 95300006;
	public static int FMA_CARRY_HELP_LANGUAGE_2 = 95300007;
	/// <summary>
	/// The escort ids are 93400001 to 93400004 and the seven-hate ids continue at 93400005 to
	/// 93400010. The alcohol ids are not in order, though: LANGUAGE_1 is 93400011, LANGUAGE_3 is
	/// 93400012, LANGUAGE_2 is 93400013, then 93400017 and 93400018.
	/// </summary>
	public static int FMA_CARRY_LANGUAGE_1 = 93400001;
	public static int FMA_CARRY_LANGUAGE_2 = 93400002;
	public static int FMA_CARRY_LANGUAGE_3 = 93400003;
	public static int FMA_CARRY_LANGUAGE_4 = 93400004;
	public static int FMA_SEVEN_HATE_COUNT = 2;	// 七仇人上限.
	public static int FMA_SEVEN_LANGUAGE_1 = 93400005;	
	public static int FMA_SEVEN_LANGUAGE_2 = 93400006;	
	public static int FMA_SEVEN_LANGUAGE_3 = 93400007;	
	public static int FMA_SEVEN_LANGUAGE_4 = 93400008;	
	public static int FMA_SEVEN_LANGUAGE_5 = 93400009;	
	public static int FMA_SEVEN_LANGUAGE_6 = 93400010;	
	/// <summary>
	/// The PK thresholds must stay ordered: orange name above 60, red map above 300, and the cap
	/// FMA_PK_MAX at 500.
	/// </summary>
	public static int FMA_PK_VALUE_YELLOW	= 60;	// PK值大于60名字橙黄色
	public static int FMA_RECOVER_COLOR_SEC = 10;	// 名字每10s中下降10点（上不封顶）
	public static int FMA_PK_RED_MAP_ID	= 11042;	// PK值大于300的玩家到达一张特殊红地图（可以自由PK，不掉落任何物品）
	public static int FMA_PK_VALUE_ENTER_RED	= 300;	// 进入红名地图的PK值
	public static int FMA_TOWER_MAP_ID = 11097;
	public static int FMA_1V1_MAP_ID = 11021;
	/// <summary>
	/// A 1v1 reset costs 50 of item 20003. The mode opens at level 27.
	/// </summary>
	public static int FMA_1V1_CHALLENGE_ITEM_ID = 20040;
	public static int FMA_1V1_RESET_CONSUME_ITEM_ID = 20003;
	public static int FMA_1V1_RESET_CONSUME_COUNT = 50;
	public static int FMA_1V1_OPEN_LEVEL = 27;
	/// <summary>
	/// The 1v1 timers run 10 minutes with no challenger, then 5 seconds of readiness and 120
	/// seconds of fighting.
	/// </summary>
	public static int FMA_1V1_TIME = 10;						// 10 分钟无人应战
	public static int FMA_1V1_READY_SEC = 5;					// 准备时间秒
	public static int FMA_1V1_FIGHTING_SEC = 120;			// 战斗时间秒
	/// <summary>
	/// 75600 is 21 * 3600. Adding the 600-second sending time, award sending ends at 76200 seconds
	/// into the day.
	/// </summary>
	public static int FMA_1V1_SEND_AWARD_START_SEC = 75600;	// 21:00:00 开始发送排行奖励
	public static int FMA_1V1_SEND_AWARD_USE_SEC = 600;		// 发送奖励所用时间
	public static int FMA_7DAY_AIIM_DAYS = 8;					// 从开服日到结束，总共7天.
	public static int FMA_WORLD_BOSS_LEAGUE_PERFIT_COUNT = 1;
	public static int FMA_LEAGUE_BOSS_MONSTER_K = 7200;		// 怪物数量 KX+B
	public static int FMA_LEAGUE_BOSS_MONSTER_B = 3;			// KX+B
	public static int FMA_LEAGUE_BOSS_MONSTER_MONEY_K = 33330;
	/// <summary>
	/// 15 participants; FMA_WAR_SIGN_MIN_MEMBER_COUNT is also 15 and is a separate field.
	/// </summary>
	public static int FMA_LEAGUE_BOSS_MEMBER_COUNT = 15;		// 参与人数
	/// <summary>
	/// Offline experience starts at level 30 and uses formula id 13080010 from the shared range
	/// above.
	/// </summary>
	public static int FMA_OFFLINE_EXP_LEVEL = 30;				// 多少级以后能获得离线经验
	public static int FMA_OFFLINE_EXP_FORMULA_ID = 13080010;	// 离线经验计算
	public static  int FMA_ALCOHOL_EXP_TIMEOUT = 20;			// 醉酒时间
	/// <summary>
	/// The maximum rate of 200 is 40 times the step of 5.
	/// </summary>
	public static  int FMA_ALCOHOL_EXP_MAX_RATE = 200;		// 最大经验倍数
	public static  int FMA_ALCOHOL_EXP_SIGAL_UP_RATE = 5;		// 增长经验倍数
	public static  int FMA_ALCOHOL_EXP_PLAYER_COUNT = 3;		// 显示玩家个数
	public static  int FMA_ALCOHOL_ALCOHOL_ITEMID = 21043;	// 醉仙酿id
	public static  int FMA_ALCOHOL_ALCOHOL_PERSONAL_AWARD_ID = 13080000;	// 参加活动经验奖励
	public static  int FMA_ALCOHOL_QUESTION_RIGHT_AWARD_ID = 13080001;	// 答题正确奖励
	public static  int FMA_ALCOHOL_QUESTION_WRONG_AWARD_ID = 13080002;	// 答题错误奖励
	public static  int FMA_ALCOHOL_BOSS_AWARD_ID = 13080003;	// 击杀BOSS经验奖励
	public static  int FMA_ALCOHOL_QUESTION_TIME_AWARD_ID = 13080004;	// 答题时间奖励
	/// <summary>
	/// With 6 questions spaced 80 seconds apart, the last one appears 5 * 80 = 400 seconds after
	/// the first. The 60-second answer window is shorter than the spacing.
	/// </summary>
	public static  int FMA_ALCOHOL_QUESTION_COUNT = 6;	// 出题数量
	public static  int FMA_ALCOHOL_QUESTION_NEW_TIMEOUT_SEC = 80;	// 题目生成的时间间隔
	public static  int FMA_ALCOHOL_QUESTION_ANSWER_TIMEOUT_SEC = 60;	// 每题答案有效时间
	public static  int FMA_ALCOHOL_LANGUAGE_1 = 93400011;	// 答题题目开始
	public static  int FMA_ALCOHOL_LANGUAGE_2 = 93400013;	// 触发答题提示
	public static  int FMA_ALCOHOL_LANGUAGE_3 = 93400012;	// 醉酒开始提示
	/// <summary>
	/// At 10000 per ten thousand, the chance is the whole range.
	/// </summary>
	public static  int FMA_ALCOHOL_QUESTION_SPEAK_RATE = 10000;	// 随机抛出一个人答题的概率 (万分比)
	public static  int FMA_ALCOHOL_QUESTION_RIGHT_LANGUAGE_ID = 93400017;
	public static  int FMA_ALCOHOL_QUESTION_WRONG_LANGUAGE_ID = 93400018;
	/// <summary>
	/// Boss wave 200 and a 10-minute release gap.
	/// </summary>
	public static  int FMA_ALCOHOL_BOSS_WAVE = 200;	// 醉酒boss波次
	public static  int FMA_ALCOHOL_BOSS_LEAVE_MIN = 10;	// 醉酒boss 发布时间差分钟.
	/// <summary>
	/// The query types 1 to 3 are distinct codes, not counts.
	/// </summary>
	public static  int FMA_QUERY_INFO_XTEM = 1;	// 查询类型-道具
	public static  int FMA_QUERY_INFO_PLAYER_LITE = 2;	// 查询类型-玩家精简
	public static int FMA_QUERY_INFO_PLAYER_INFO = 3;	// 查询类型-玩家
	/// <summary>
	/// The start value of 1000000 is exactly 100 times the unit of 10000.
	/// </summary>
	public static int FMA_NUM_CONVERT_START_VALUE = 1000000;
	public static int FMA_NUM_CONVERT_UNIT = 10000;
	public static int FMA_NUM_CONVERT_TEXT = 60000;
	/// <summary>
	/// Boxes start at 4 and can reach 10. The countdown values keep the order 10 (low) &lt; 50
	/// (full) &lt;= 60 (initial) &lt;= 100 (total cap).
	/// </summary>
	public static int FMA_GOBLIN_INIT_BOX_COUNT = 4;				//地精盒子初始数量
	public static int FMA_GOBLIN_MAX_BOX_COUNT = 10;			//地精盒子最大数量 除去第一个初始的盒子
	public static int FMA_GOBLIN_TRAVEL_TIME = 12;
	public static int FMA_GOBLIN_CD_TIME = 10080;				//地精CD时间
	public static int FMA_GOBLIN_LACK_TIME = 10;				//地精倒计时不足（分钟）
	public static int FMA_GOBLIN_FULL_TIME = 50;				//地精倒计时数值（分钟）
	public static int FMA_GOBLIN_UNHAPPY_TIME = 1;				//地精不开心倒计时死亡（小时）
	public static int FMA_GOBLIN_TIME_ITEMID = 20049;			//增加地精倒计时的道具ID
	public static int FMA_GOBLIN_INIT_TIME = 60;				//初始化地精倒计时
	public static int FMA_GOBLIN_MAX_TOTAL_TIME = 100;			//地精累加的倒计时的最大数量
	/// <summary>
	/// Travel starts at 180 seconds, inside the 900-second adventure window.
	/// </summary>
	public static int FMA_GOBLIN_ADVENTURE_SEC = 900;			// 地精探险玩法持续时间15分钟
	public static int FMA_GOBLIN_TRAVEL_SEC = 180;				// 旅行开始3分钟
	public static int FMA_GOBLIN_PANCHAN_LANGUAGE_ID = 12100014;	// 判罚语言
	/// <summary>
	/// The adventure results are the codes 1 to 5, one per outcome.
	/// </summary>
	public static int FMA_ADVENTURE_TRAVEL = 1;					// 地精探险: 旅行.
	public static int FMA_ADVENTURE_BACK = 2;					// 地精探险: 归来.
	public static int FMA_ADVENTURE_FINISH_ADV = 3;				// 地精探险: 完成冒险.
	public static int FMA_ADVENTURE_ADV_TIMEOUT = 4;			// 地精探险: 冒险超时.
	public static int FMA_ADVENTURE_GIVE_UP = 5;				// 地精探险: 主动放弃.
	public static int FMA_RESET_DEL_INTIMACY = 50;				// 重置时删除亲密度
	public static int FMA_GAME_DEFAULT_COLOR_ID = 14;			// 游戏默认颜色.
	public static int FMA_RELIVE_TO_CITY_TIMEOUT = 300;			// 回主城倒计时.
	public static int FMA_DEATH_SHOW_TIME = 2;					// 死亡后多久显示
	public static int FMA_LANGUAGE_GET_ITEM = 1000100;			// itemid%s,获得%s数量
	/// <summary>
	/// Both the item broadcast and the pet broadcast use quality 7 as their lower bound, through
	/// separate fields.
	/// </summary>
	public static int FMA_TV_QUILITY_MIN = 7;					// 仙闻海文物品提示品质下限
	public static int GET_ITEM_PET_LANAGUE_1 = 1000101;			// XXX获得宠物YYY
	public static int GET_ITEM_PET_LANAGUE_2 = 1000102;			// XXX获得ZZZ件YYY
	public static int FMA_PET_QUILITY_MIN = 7;					// 获得宠物世界提示品质下限
	public static int FMA_LINYUNCHENGHAOCLASSIFY = 100;			// 竞猜活动
	/// <summary>
	/// The light-effect types are 1 to 3.
	/// </summary>
	public static int FMA_LIGHTEFFECT_TYPE_STONE = 1;			// 带特效石头类型
	public static int FMA_LIGHTEFFECT_TYPE_STRONG = 2;			// 带特效强化类型
	public static int FMA_LIGHTEFFECT_TYPE_FASHION = 3;			// 带特效时装类型
	public static int GAME_SUB_VERSION = 9;				//逻辑小版本号
	public static int RESOURCE_SUB_VERSION = 8;			//资源小版本号
	/// <summary>
	/// 54800 is an adjustment used in fight-power values; the comment gives no scale.
	/// </summary>
	public static int FMA_FIGHT_DEV = 54800;					// 战斗力调整数值
	/// <summary>
	/// The first grade at 40 and the free box at 20 both fall under the maximum of 180 declared
	/// earlier.
	/// </summary>
	public static int FMA_ACTIVE_POINT_GRADE_VALUE = 40;		// 活跃度-一档领取
	public static int FMA_ACTIVE_POINT_FIRSTBOX_VALUE = 20;		// 活跃度-免费奖励
	public static int FMA_ONLINE_ENABLE_DAYS = 2;				// 开启一直领取第一个后，隔几天开通
	/// <summary>
	/// The countdown categories are 1 online double, 2 limit tower, 3 special offer, and 4 for
	/// FMA_CLOUD_NPC_CONTDOWN_CLASSIFY further down. Each must stay distinct.
	/// </summary>
	public static int FMA_ONLINE_COUNT_DOWN_CLASSIFY = 1;		// 双倍在线参加活动
	public static int FMA_LIMIT_TOWER_COUNT_DOWN = 2;
	public static int FMA_SPECAIL_OFFER_COUNT_DOWN = 3; // 特价活动倒计时
	/// <summary>
	/// A league starts with 1000000 in funds. Leaving costs 20 percent of contribution, so 500
	/// drops by 100.
	/// </summary>
	public static int FMA_LEAGUE_CREATE_WAIT_SEC = 10;			// 创建仙盟锁定状态
	public static int FMA_LEAGUE_INIT_MONEY = 1000000;			// 创建仙盟初始化资金
	public static int FMA_DISMISS_LEAGUE_DAYS = 7;				// 仙盟申请解散天数.
	public static int FMA_LEAGUE_LEAVE_LOSE_GONG = 20;			// 仙盟离开扣除仙功百分比.
	public static int FMA_Show_Lock_Stall_Number = 2;			// 摊位需要锁定的个数.
	public static int FMA_ATTACK_RECOVERY_TIME = 10;		// 玩家护盾和复仇保护状态失效倒计时
	public static int FMA_ROBOT_COUNT = 5;		// 排行榜修仙达人数目
	/// <summary>
	/// The fifteen reminder ids have no gaps, so _n equals 440004 + n; for example, _15 is 440019.
	/// Inserting or renumbering one breaks that pattern.
	/// </summary>
	public static int FMA_FRIEND_REMIND_LANGUAGE_1 = 440005;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_2 = 440006;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_3 = 440007;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_4 = 440008;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_5 = 440009;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_6 = 440010;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_7 = 440011;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_8 = 440012;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_9 = 440013;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_10 = 440014;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_11 = 440015;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_12 = 440016;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_13 = 440017;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_14 = 440018;
	public static int	FMA_FRIEND_REMIND_LANGUAGE_15 = 440019;

	/// <summary>
	/// The bulletin display types are 1 and 2.
	/// </summary>
	public static int FMA_BULLETIN_TXT_TYPE_ID = 1;						// 游戏公告类型为1时，直接显示该内容;
	public static int FMA_BULLETIN_TXT_TYPE_URL = 2;					// 游戏公告类型为2时，打开公告页面 
	public static int FMA_ITEM_SEARCH_LENGTH = 8;

	/// <summary>
	/// Standalone language ids. 60000409 and the 96000000 range differ from the friend login id
	/// 481020.
	/// </summary>
	public static int FMA_CREATE_LEAGUE_LANGUAGE_ID = 60000409;			// 创建仙盟频道显示的内容。
	public static int FMA_ADD_STRANGER_LAGUAGE_ID = 96000000;		// 加陌生人的提示语
	public static int FMA_MAKE_FRIEDNS_LAGUAGE_ID = 96000001;		// 确定添加好友的提示语
	public static int FMA_FRIEND_LOGIN_LANGUAGE_ID = 481020;		// 好友登录的提示
	/// <summary>
	/// The combat constants are plain ints, up to 60000000 for FMA_HIT_VALUE_X. Each fits well
	/// under int's limit of 2147483647, but a product of two of them, such as 8000 * 60000000,
	/// would not fit in int arithmetic.
	/// </summary>
	public static int FMA_LEVEL_ADJUST_VALUE = 5000;					// 0.5 等级差带来的影响. LV/5000.
	public static int FMA_HIT_VALUE_X = 60000000;						// 命中公式X
	public static int FMA_HIT_VALUE_K = 8000;							// 命中公式分子
	public static int FMA_DMG_ARG_X = 6000000;							// 伤害系数公式X
	public static int FMA_DMG_ARG_K = 500;							// 伤害系数公式分子
	public static int FMA_FENDER_ARG_K = 5000000;						// 减伤系数公式分母
	public static int FMA_FENDER_HURT_ARG_X = 1000000;					// 物防造成的减伤
	public static int FMA_FENDER_HURT_ARG_K = 5000;					// 物防造成的减伤
	public static int FMA_IGN_ELEMENT_ARG_K = 3000000;					// 计算无视元素属性系数时，使用到的分母的值
	public static int FMA_EFFECT_ARG_X = 3300;							// 计算附加效应：单系次牌的技能常数.
	public static int FMA_EFFECT_ARG_K = 2000000;							// 计算附加效应：单系次牌的技能常数.
	public static int FMA_SUCK_ARG_K = 7000000;							// 计算吸收伤害公式的分母的值.
	public static int FMA_LUCK_ARG_X = 1000000;						// 幸运
	public static int FMA_LUCK_ARG_K = 1000;							// 暴击	
	public static int FMA_HURT_ARG_K = 500;	// 克制	
	/// <summary>
	/// The X values differ by entity: 10000 for players, 1000 for monsters, 4000 for pets.
	/// </summary>
	public static int FMA_SUCK_X_PLAYER = 10000;							// 玩家 
	public static int FMA_SUCK_X_MONSTER = 1000;							// 怪物
	public static int FMA_SUCK_X_PET = 4000;								// 宠物
	/// <summary>
	/// The table is directional and not symmetric: player to monster is 10000 while monster to
	/// player is 2000, and player to pet is 2000 while pet to player is 1000. Attacker and target
	/// must be looked up in the right order.
	/// </summary>
	public static int FMA_BIO_PLAYER_PLAYER = 1000;						// 玩家	-> 玩家
	public static int FMA_BIO_PLAYER_MONSTER = 10000;						// 玩家  -> 怪物
	public static int FMA_BIO_PLAYER_PET = 2000;							// 玩家  -> 宠物
	public static int FMA_BIO_MONSTER_PLAYER = 2000;						// 怪物  -> 玩家
	public static int FMA_BIO_MONSTER_MONSTER = 10000;						// 怪物  -> 怪物
	public static int FMA_BIO_MONSTER_PET = 2000;							// 怪物  -> 宠物
	public static int FMA_BIO_PET_PLAYER = 1000;							// 宠物  -> 玩家 
	public static int FMA_BIO_PET_MONSTER = 10000;							// 宠物  -> 怪物
	public static int FMA_BIO_PET_PET = 1000;								// 宠物  -> 宠物
	/// <summary>
	/// 100000 is ten times the largest other entry.
	/// </summary>
	public static int FMA_BIO_MECHINE_MECHINE = 100000;					// 机械  -> 任意
	/// <summary>
	/// 20004 is also FMA_GOLD_ITEM_ID and FMA_SPECIAL_ITEM_LONGYU.
	/// </summary>
	public static int FMA_CURRENCY_ID = 20004;								// 仙韵id
	public static int FMA_ONLINE_HEAVY = 1;									// 在线离线双倍时间.
	public static int FMA_ONLINE_FULL = 2;									// 在线离线双倍满时间.
	public static int FMA_GOBLIN_CALL_LANGUAGE_ID = 12310025;				// 召唤地精
	/// <summary>
	/// Both channels open at level 25, through separate fields.
	/// </summary>
	public static int FMA_MSG_CHANNEL_WORLD_LEVEL = 25;						// 聊天频道显示世界聊天的等级
	public static int FMA_MSG_CHANNEL_FRIEND_LEVEL = 25;					// 聊天频道显示好友聊天的等级
	/// <summary>
	/// 40020002 identifies the enter command, and 40010012 further down is the error code for a
	/// server that is not open yet.
	/// </summary>
	public static int FMA_ENTER_GAME_SERVER_CMD_ID = 40020002;				// 玩家进入游戏命令ID皆用于是否能进入服务器
	public static int  FMA_SERVER_OPEN_TIME  = 1530669600;	
	public static int FMA_SERVER_NOT_OPEN_ID = 40010012;						// 是否服务器未开启错误码
	/// <summary>
	/// 30000 with no unit given in the comment.
	/// </summary>
	public static int FMA_CHAT_TIME_SPAN = 30000;				// 聊天时间间距.
	public static int FMA_YIMOLUANSHI_TYPE_ID = 13;						// 异魔乱世分类型.
	public static int FMA_GANG_CHAT_TAB_ID = 7;							// 仙盟战聊天频道.
	/// <summary>
	/// A war signup needs at least 15 members, the same count as FMA_WAR_AVERAGE_LEVEL_COUNT, and 5
	/// teams take part.
	/// </summary>
	public static int FMA_WAR_SIGN_MIN_LEVEL = 1;						// 报名最低等级.
	public static int FMA_WAR_SIGN_MIN_MEMBER_COUNT = 15;				// 报名最低人数
	public static int FMA_WAR_TEAM_COUNT = 5;							// 参战队伍数量.
	public static int FMA_WAR_MAP_ID = 11186;							// 主图ID.
	public static int FMA_WAR_SUB_MAP_ID = 11152;							// 分图ID.
	/// <summary>
	/// War language ids: _1 is 95420001, then _2 to _14 run 95420031 to 95420043 without gaps, so
	/// from _2 on, _n equals 95420029 + n.
	/// </summary>
	public static int FMA_WAR_LANGUAGE_1 = 95420001;
	public static int FMA_WAR_LANGUAGE_2 = 95420031;
	public static int FMA_WAR_LANGUAGE_3 = 95420032;
	public static int FMA_WAR_LANGUAGE_4 = 95420033;
	public static int FMA_WAR_LANGUAGE_5 = 95420034;
	public static int FMA_WAR_LANGUAGE_6 = 95420035;
	public static int FMA_WAR_LANGUAGE_7 = 95420036;
	public static int FMA_WAR_LANGUAGE_8 = 95420037;
	public static int FMA_WAR_LANGUAGE_9 = 95420038;
	public static int FMA_WAR_LANGUAGE_10 = 95420039;
	public static int FMA_WAR_LANGUAGE_11 = 95420040;
	public static int FMA_WAR_LANGUAGE_12 = 95420041;
	public static int FMA_WAR_LANGUAGE_13 = 95420042;
	public static int FMA_WAR_LANGUAGE_14 = 95420043;
	public static int FMA_WAR_AVERAGE_LEVEL_COUNT = 15;					// 15名最大最小人物平均等级
	public static int FMA_WAR_LEAGUAGE_ID = 95420063;					// 领取仙盟战产出.
	/// <summary>
	/// The monster ids 70060 to 70066 cover the two bosses, the two towers and the three
	/// production-wave monsters. The gather and resource objects use 80057 to 80061.
	/// </summary>
	public static int FMA_WAR_BOSS_ID_1 = 70060;						// 第一个奇遇BOSS MID.
	public static int FMA_WAR_BOSS_ID_2 = 70061;						// 第二个奇遇BOSS MID.
	public static int FMA_WAR_TOWER_ID_1 = 70062;						// 异魔1 MID.
	public static int FMA_WAR_TOWER_ID_2 = 70063;						// 异魔2 MID.
	public static int FMA_WAR_TOWER_BUFF_ID = 410055;					// 异魔BOSS挂BuffID.
	public static int FMA_WAR_STONE_ID_1 = 80057;						// 仙盟战底图魔石ID（自定义采集物）.
	public static int FMA_WAR_STONE_BUFF_ID_1 = 410056;					// 魔石BuffID.
	/// <summary>
	/// Both stones add 100, through separate fields.
	/// </summary>
	public static int FMA_WAR_STONE_ADD_POWER_1 = 100;					// 每次增加100战功度.
	public static int FMA_WAR_STONE_ID_2 = 80058;						// 仙盟战底图魔石ID（自定义采集物）.
	public static int FMA_WAR_STONE_BUFF_ID_2 = 410057;					// 魔石BuffID.
	public static int FMA_WAR_STONE_ADD_POWER_2 = 100;					// 每次增加100战功度.
	/// <summary>
	/// In each of the three resource groups, the take-resource wave is one above the resource wave
	/// (8/9, 12/13, 10/11). The two production waves are 3 apart: 2/5, 4/7, 3/6.
	/// </summary>
	public static int FMA_WAR_M_WAVE_1 = 8;								// 资源地图怪物波次 资源波.
	public static int FMA_WAR_M_RES_WAVE_1 = 9;							// 资源地图怪物波次 占领资源波.
	public static int FMA_WAR_M_RES_ID_1 = 80059;						// 占领资源MID.
	public static int FMA_WAR_RES_PRI_WAVE_1_1 = 2;						// 资源生产时间波.
	public static int FMA_WAR_RES_PRI_WAVE_1_2 = 5;						// 资源生产时间波.
	public static int FMA_WAR_RES_PRI_M_ID_1 = 70064;					// 资源生产时间波怪物ID.
	public static int FMA_WAR_M_WAVE_2 = 12;							// 资源地图怪物波次 资源波.
	public static int FMA_WAR_M_RES_WAVE_2 = 13;							// 资源地图怪物波次 占领资源波.
	public static int FMA_WAR_M_RES_ID_2 = 80060;							// 占领资源MID.
	public static int FMA_WAR_RES_PRI_WAVE_2_1 = 4;						// 资源生产时间波.
	public static int FMA_WAR_RES_PRI_WAVE_2_2 = 7;						// 资源生产时间波.
	public static int FMA_WAR_RES_PRI_M_ID_2 = 70065;					// 资源生产时间波怪物ID.
	public static int FMA_WAR_M_WAVE_3 = 10;							// 资源地图怪物波次 资源波.
	public static int FMA_WAR_M_RES_WAVE_3 = 11;						// 资源地图怪物波次 占领资源波.
	public static int FMA_WAR_M_RES_ID_3 = 80061;							// 占领资源MID.
	public static int FMA_WAR_RES_PRI_WAVE_3_1 = 3;						// 资源生产时间波.
	public static int FMA_WAR_RES_PRI_WAVE_3_2 = 6;						// 资源生产时间波.
	public static int FMA_WAR_RES_PRI_M_ID_3 = 70066;					// 资源生产时间波怪物ID.
	/// <summary>
	/// A score gap of 700 enables fast advance. The time gap of 1000 shows the option, and the
	/// advance lasts 600 seconds.
	/// </summary>
	public static int FMA_WAR_RES_SCORE_RANGE = 700;					// 战功值相差700分的时候可以快速向前.
	public static int FMA_WAR_RES_SEC_OFT = 1000;						// 秒差为1000的时候显示快速推进奖励的选是.
	public static int FMA_WAR_RES_CONVERT_SEC = 600;					// 快速推进的时间为600秒
	/// <summary>
	/// Personal war merit is 20 for a kill, 8 for an assist, 20 for a resource and 10 for a stone.
	/// </summary>
	public static int FMA_WAR_SCORE_KILL_PLAYER = 20;					// 击杀玩家个人战功
	public static int FMA_WAR_SCORE_HELP_KILL = 8;						// 助攻击杀玩家个人战功
	public static int FMA_WAR_SCORE_GET_RES = 20;						// 获得资源个人战功
	public static int FMA_WAR_SCORE_COMMIT_STONE = 10;					// 提交魔石个人战功
	public static int FMA_WAR_GET_STONE_SKILL_ID = 60028;					// 采集魔石技能ID
	/// <summary>
	/// The team result values never rise with rank: 10000, 8000, 6000, 5000, 5000, with fourth and
	/// fifth equal. The win and loss factors are 10000 and 7000.
	/// </summary>
	public static int FMA_WAR_RESULT_TEAM_1 = 10000;					// 战斗结束总结-1队
	public static int FMA_WAR_RESULT_TEAM_2 = 8000;						// 战斗结束总结-2队
	public static int FMA_WAR_RESULT_TEAM_3 = 6000;						// 战斗结束总结-3队
	public static int FMA_WAR_RESULT_TEAM_4 = 5000;						// 战斗结束总结-4队
	public static int FMA_WAR_RESULT_TEAM_5 = 5000;						// 战斗结束总结-5队
	public static int FMA_WAR_RESULT_WIN = 10000;						// 系数-胜利
	public static int FMA_WAR_RESULT_LOSE = 7000;						// 系数-失败
	public static int FMA_WAR_RESULT_LEAGUE_MONEY_K = 2100000;			// （战功值 * (<系数>/10000) ** 3/2/<土豪系数>）/10000 
	public static int FMA_WAR_RESULT_AWARD_ID = 13080012;				// 单人排名奖励.
	/// <summary>
	/// Both maps allow at most 50 per league, through separate fields.
	/// </summary>
	public static int FMA_WAR_MASTER_MAX_PLAYER = 50;					// 开战时分配到进攻方的最大人数（进攻方人数<防御方人数）每个仙盟最多
	public static int FMA_WAR_SUB_MAX_PLAYER = 50;						// 开战时分配到进攻方的最大人数（进攻方人数<防御方人数）每个仙盟最多
	public static int FMA_WINE_COST_NUMBER = 1;			// 使用1瓶仙露花费1金币
	/// <summary>
	/// The map colors 118 and 120 interleave with the gem colors 117 and 119 declared further down.
	/// </summary>
	public static int FMA_MAP_PK_COLOR	=	118;	// 地图PK类型颜色.
	public static int FMA_MAP_NO_PK_COLOR	=	120;	// 地图和平模式颜色（非PK类地图）
	public static int FMA_MAP_PK_TXT	=	1000128;	// 地图PK类型文字.
	public static int FMA_MAP_NO_PK_TXT	=	1000129;	// 地图和平模式文字
	/// <summary>
	/// Shop zone 11, hang-up rate 90000 using item 21049, and a recast confirm threshold of 300.
	/// </summary>
	public static int FMA_HOT_SALE_SHOP_ZONE = 11; // 热销商店zone
	public static int FMA_HANG_UP_RATE = 90000; //挂机经验倍率
	public static int FMA_HANG_UP_ITEMID = 21049; //挂机经验 消耗道具ID
	public static int FMA_AUTO_RECAST_WAIT_TIME = 300; //装备洗练花费小于多少不确认
	/// <summary>
	/// A fixed 1:10 ratio between the two currencies named in the comment.
	/// </summary>
	public static int CURRENCY_RATIO = 10; //仙缘 仙韵 1:10
	public static int FMA_MAX_VIP_LEVEL = 16; //vip上限
	/// <summary>
	/// The activity types run from 2 to 41 without gaps, and each value is unique. A new type must
	/// take a value not already in this list.
	/// </summary>
	public static int FMA_BUSINESS_FIRST_CHARGE = 2; //运营活动-首充
	public static int FMA_BUSINESS_EVERYDAY_FIRST = 3; //运营活动-每日首充
	public static int FMA_BUSINESS_ACCMULATE_BUY = 4; //运营活动-累消
	public static int FMA_BUSINESS_ACCMULATE_CHARGE = 5; //运营活动-累充
	public static int FMA_BUSINESS_MAP_EXP = 6; //运营活动-经验膨胀
	public static int FMA_BUSINESS_MAP_DROP = 7; //运营活动-掉落提升
	public static int FMA_BUSINESS_SHOP_DISCOUNT = 8; //运营活动-大众商店折扣
	public static int FMA_BUSINESS_RANK = 9; //运营活动-壕气冲天
	public static int FMA_BUSINESS_WORLDBOSS = 10; //运营活动-世界BOSS
	public static int FMA_BUSINESS_HERO = 11; //运营活动-英雄
	public static int FMA_BUSINESS_GOLD_CARD = 12; //运营活动-金卡加速
	public static int FMA_BUSINESS_CHARGE_GIFT = 13; //运营活动-充值礼包
	public static int FMA_BUSINESS_TOWER = 14; //运营活动-飞升破
	public static int FMA_BUSINESS_BIND_PHONE = 15; //运营活动-手机绑定
	public static int FMA_BUSINESS_EVERYDAY_CHARGE = 16; //运营活动-每日充值
	public static int FMA_BUSINESS_EVERYDAY_CONSUME = 17; //运营活动-每日消费
	public static int FMA_BUSINESS_RES_DOWNLOAD = 18; //运营活动-客户端下载
	public static int FMA_BUSINESS_LEVEL_FUND = 19; //运营活动-成长基金
	public static int FMA_BUSINESS_FIGHT_FUND = 20; //运营活动-战力基金
	public static int FMA_BUSINESS_FUND_ACTIVE = 21; //运营活动-基金次数
	public static int FMA_BUSINESS_EVERY_LOGIN = 22; //运营活动-每日登录
	public static int FMA_BUSINESS_EVERY_CHARGE = 23; // 运营活动-元宝赠送
	public static int FMA_BUSINESS_P2P = 24;		// 运营活动-圣诞红包
	public static int FMA_BUSINESS_SHOP_EXCHANGE = 25;			// 商品兑换
	public static int FMA_BUSINESS_GO_SHOPPING = 26;			// 一键进入商城
	public static int FMA_BUSINESS_SIGN_IN = 27;			// 运营活动-每日签到.
	public static int FMA_BUSINESS_CHARGE_RANK = 28;			// 运营活动-充值排行榜.
	public static int FMA_BUSINESS_CONSUME_RANK = 29;			// 运营活动-消费排行榜.
	public static int FMA_BUSINESS_LUCKY_LOTTERY = 30;			// 运营活动-幸运抽奖.
	public static int FMA_BUSINESS_LING_LONG = 31;			// 运营活动-零钱抢不停.
	public static int FMA_BUSINESS_CHARGE_AWARD = 32;			// 运营活动-充值领奖.
	public static int FMA_BUSINESS_LUCKY_AWARD = 33;			// 运营活动-幸运领取.
	public static int FMA_BUSINESS_HAI = 34;			// 运营活动-仙闻海文
	public static int FMA_BUSINESS_CONSUME_AWARD = 35;			// 运营活动-连环消费
	public static int FMA_BUSINESS_CLOUD_SHOP = 36;			//云存储抽奖
	public static int FMA_BUSINESS_TEAM_QUESTION = 37;			//团战夺旗
	public static int FMA_BUSINESS_BOSS_CHALLENGE = 38;			//BOSS挑战
	public static int FMA_BUSINESS_TERRORIST = 39;			//追捕盗贼
	public static int FMA_BUSINESS_LEVEL_0_BUY = 40;			//零元购
	public static int FMA_BUSINESS_ITEM_0_BUY = 41;			//任性购
		
	public static int FMA_ITEM_TO_MAIL_LANGUAGE_ID = 481010; //物品转邮件的语言服.
	/// <summary>
	/// The rate of 10000 has no scale given in its comment.
	/// </summary>
	public static int FMA_STUCK_EXP_2_SKILL_RATE = 10000;				//卡经验转换技能经验的转换率是
	public static int FMA_TIPS_APPERANCE_CLOTH = 40030004;				//换装提示-衣服
	public static int FMA_TIPS_APPERANCE_WEAPON = 40030005;				//换装提示-武器
	public static int FMA_TIPS_AUCTION = 40030006;						// 仙闻海文拍卖提示
	public static int FMA_TIPS_GANG_AUCTION = 40030007;					// 仙闻海文能否拍卖提示
	public static int FMA_TIPS_GANG_WAR = 40030012;						// 仙盟战提示
	public static int FMA_TIPS_EXP_STUCK = 40030013;					// 经验膨胀时间. 某个时间段
	public static int FMA_TIPS_LEVE_LOW = 40030014;						// 等级过低提示
	public static int FMA_HEAD_TIME_OUT_LANGUAGE_ID = 481011; //头像超时回收.
	/// <summary>
	/// 34 percent for level-7 enemies.
	/// </summary>
	public static int FMA_LEAGUE_SEVEN_HATE_RATE = 34;				//帮会7级仇人增加 34%

	/// <summary>
	/// Weapon types at 11 or above count as shared across careers.
	/// </summary>
	public static int	FMA_STALL_EQUIP_SEARCH_WEAPON_TYPE = 11;	//摆摊武器的职业是通用的，INT>=11

	/// <summary>
	/// Brightness 10 for power saving and 50 for the normal mode.
	/// </summary>
	public static int FMA_POWER_MODEL_LOW_BRIGHTNNESS = 10; // 省电模式的亮度是10
	public static int FMA_POWER_MODEL_MIDDLE_BRIGHTNNESS = 50; // 一般模式的亮度是50

	/// <summary>
	/// The 123100xx language ids are spread over several features and are not declared in value
	/// order; 12310025 (goblin call) sits earlier in the class.
	/// </summary>
	public static int FMA_EQUIP_RECAST_LANGUE_1 = 12310004;				// 60%刷1个
	public static int FMA_EQUIP_RECAST_LANGUE_2 = 12310005;				// 0个词条
	public static int FMA_EQUIP_BREACH_LANGUAGE = 12310006;				// 强化度低于满值85%时
	public static int FMA_EQUIP_SUIT_LANGUAGE = 12310007;					// 套装满星满级	
	public static int FMA_EQUIP_WASH_LANGUAGE = 12310008;					// 完成一次洗练
	public static int FMA_STONE_UP_LANGUAGE = 12310009;				// 宝石升级和镶嵌
	public static int FMA_CHENGWEI_UP_LANGUAGE = 12310010;					// 称谓升级
	public static int FMA_GOBLIN_LANGUAGE_WASH = 12310011;					// 地精刷新
	public static int FMA_GOBLIN_LANGUAGE_LOT_SIGN = 12310012;					// 抽签提问
	public static int FMA_GOBLIN_LANGUAGE_TRAVEL = 12310013;					// 地精探险开始
	public static int FMA_TOWER_LANGUAGE = 12310014;					// 破之战场开始
	public static int FMA_RANK_LANGUAGE_TOTAL_SCORE = 12310015;					// 修仙达排行界面语言服:综合评分描述
	public static int FMA_RANK_LANGUAGE_PLAYER_LEVEL = 12310016;					// 玩家等级
	public static int FMA_RANK_LANGUAGE_PLAYER_SCORE = 12310017;					// 玩家战力
	public static int FMA_RANK_LANGUAGE_1V1 = 12310018;					// 1V1排名描述
	public static int FMA_RANK_LANGUAGE_1V1_C = 12310019;					// 1V1没有排名描述
	public static int FMA_RANK_LANGUAGE_TOWER = 12310020;					// 破关数描述
	public static int FMA_RANK_LANGUAGE_PET_SCORE = 12310021;					// 宠物战力
	public static int FMA_RANK_LANGUAGE_MOUNT = 12310026;					// 坐骑战力
	public static int FMA_RANK_LANGUAGE_PET_PVP3 = 12310027;					// PVP3排名
	public static int FMA_PET_LANGUAGE_WASH = 12310022;					// 洗练
	public static int FMA_PET_LANGUAGE_SKILL_LEAERN = 12310023;					// 学习技能
	public static int FMA_PET_LANGUAGE_PASSIVE_SKILL_COUNT = 12310024;					//  被动技能格子条目数

	/// <summary>
	/// Window ids 9450002 to 9450008. FMA_GROWUPMONEY_WINID further down uses 9450012.
	/// </summary>
	public static int FMA_FIRST_CHARGE_WIN_ID = 9450002;				// 首冲
	public static int FMA_DAY_FIRST_CHARGE_WIN_ID = 9450003;				// 每日首冲
	public static int FMA_OPERATION_ACTIVITY_WIN_ID = 9450004;				// 运营活动
	public static int FMA_TOWER_WIN_ID = 9450005;					// 修仙塔
	public static int FMA_OPEN_SERVER_ACTIVITY_WIN_ID = 9450008;			// 新服冲榜
	public static int FMA_PRIVILEGE_WIN_ID = 9450006;					// 特权
	public static int FMA_OFF_GIFT_WIN_ID = 9450007;					// 官方礼包

	/// <summary>
	/// Sub-type 22, a pet stack cap of 999, rank level 20, 10 free tower layers and a 60-second
	/// match lock.
	/// </summary>
	public static int FMA_GOBLIN_MSG_EXCEPT_SUB_TYPE = 22;				// 地精特殊消息过滤
	public static int FMA_PET_ITEM_STACK = 999;					// 宠物外显单元格子叠加上限
	public static int FMA_RANK_SHOW_LEVEL = 20;						// 排行榜自己的等级
	public static int FMA_MODIFY_NAME_LANGUAGE = 96000002;					// 改名的语言服描述
	public static int FMA_TOWER_FREE_LAYER = 10;						// 修仙塔免费次数计算的层数
	public static int FMA_AUTO_MATCH_LOCK_SEC = 60;					// 匹配失败锁定时间

	public static int FMA_LEADER_REFUSE_TRANS_LANGUAGE_ID = 481013; //传送被拒绝.
	public static int FMA_GOLD_ITEM_ID = 20004;					// 仙韵道具ID
	public static int FMA_STAR_BOSS_LANUAGE = 95430006;					// 出生点需要走路
	/// <summary>
	/// The normal and special free-buy ids come in pairs: 13010007 with item 20061, and 13010008
	/// with item 20062.
	/// </summary>
	public static int FMA_XMATERIAL_MOUNT_BUY = 13010007;					// 限定0元购
	public static int FMA_XMATERIAL_MOUNT_BUY_SPECIAL = 13010008;				// 特殊坐骑限定0元购
	public static int FMA_XMATERIAL_MOUNT_ITEMID = 20061;				// 普通坐骑0元购的道具
	public static int FMA_XMATERIAL_MOUNT_ITEMID_SPECIAL = 20062;		// 特殊坐骑0元购的道具
	public static int FMA_ACT_CAREER_SCORE_ITEMID = 20063;				// 称谓活动计算积分的道具ID 兑换商城的道具
	public static int FMA_ACHIEVE_FINISH_LANGUAGE_ID = 490002;			// 头像点击自己头像成就已完成
	public static int FMA_BINDER_LANGUAGE_ID = 490003;					// 绑定称谓
	public static int FMA_BINDER_LANGUAGE_ID2 = 490032;					// 绑定称谓
	/// <summary>
	/// Relive in place uses item 20003, also the id for the 1v1 reset and revenge costs.
	/// </summary>
	public static int FMA_LOCAL_RELIVE_MONEY_ID = 20003;				// 原地复活消耗银币
	public static int FMA_LOCAL_RELIVE_MONEY_FORMULA = 50;				// 原地复活消耗银币公式
	public static int FMA_TITLE_GET_LANGUAGE_ID = 490004;				// 恭喜你，榜首XXX诞生！
	/// <summary>
	/// The vote codes are 1 and 2. A vote lasts 720 minutes (12 hours), and a retry waits 1440
	/// minutes (24 hours).
	/// </summary>
	public static int FMA_LEAGUE_VOTE_YES = 1;							// 投票 同意
	public static int FMA_LEAGUE_VOTE_OTHER = 2;						// 投票 其他
	public static int FMA_LEAGUE_VOTE_LAST_MINUTE = 720;				// 持续时间
	public static int FMA_LEAGUE_VOTE_INTERVAL_MINUTE = 1440;			// 失败后再次漂浮时间
	public static int FMA_LEAGUE_VOTE_JOIN_MINUTE = 720;
	public static int FMA_CHECK_MESSAGE_All_STRENGTHEN = 25;			// 全身强化
	public static int FMA_LEAGUE_VOTE_START_LANGUAGE_ID = 292124;		// 仙盟投票开始
	public static int FMA_LEAGUE_VOTE_SUCCESS_LANGUAGE_ID = 490005;		// 仙盟投票成功
	public static int FMA_LEAGUE_VOTE_FAILD_LANGUAGE_ID = 490006;		// 仙盟投票失败
	/// <summary>
	/// The call cooldown of 30 equals FMA_LEAGUE_CARRY_HELP_CD_SEC but is a separate field.
	/// </summary>
	public static int FMA_LEAGUE_CALL_CD_SEC = 30;						// 仙盟召唤CD
	public static int FMA_LEAGUE_CALL_HERE_ID = 4;						// 仙盟召唤的行为ID
	public static int FMA_MODIFY_NAME_LANGUAGE_2 = 490007;				// 改名
	/// <summary>
	/// 11006 is the same value as FMA_MAINCITY_MAPID and FMA_RED_OUT_MAP_ID.
	/// </summary>
	public static int FMA_CLOUD_NPC_MAP_ID = 11006;						// 云存储地图ID
	public static int FMA_CLOUD_NPC_WAVE = 2;							// 波次
	public static int FMA_CLOUD_NPC_CONTDOWN_CLASSIFY = 4;				// 倒计时类型
	public static int FMA_MARRY_QUESTION_MALE = 1;						// 男性问题
	public static int FMA_MARRY_TIME_COST_ID = 21169;					// 选择时间耗费道具id
	public static int FMA_MARRY_TIME_COST_COUNT = 1;					// 每分钟消耗的数目
	/// <summary>
	/// Read as the comments describe, with the first question at 47 and a 15-second interval, the
	/// fifth starts at 47 + 4 * 15 = 107. The 30-second answer window is longer than the interval.
	/// </summary>
	public static int FMA_MARRY_QUESTION_START_SEC = 47;				// 第一个问题开始
	public static int FMA_MARRY_QUESTION_INTERVAL_SEC = 15;				// 每个问题的间隔
	public static int FMA_MARRY_QUESTION_VAILD_SEC = 30;				// 回答问题的有效期
	public static int FMA_MARRY_QUESTION_COUNT = 5;						// 问题数目
	/// <summary>
	/// The firework and the blessing each cost 50 of item 20001.
	/// </summary>
	public static int FMA_MARRY_FIREWORK_COST_ID = 20001;				// 消耗的道具id 绑仙银
	public static int FMA_MARRY_FIREWORK_COST_COUNT = 50;				// 数目50
	public static int FMA_MARRY_BULLET_COST_ID = 20001;					// 祝福道具ID 20001
	public static int FMA_MARRY_BULLET_COST_COUNT = 50;					// 祝福道具个数50
	public static int FMA_SOCIAL_EXTRA_CONFIRM_SEC = 30;				// 逾期未确认视为取消
	public static int FMA_SOCIAL_EXTRA_OK_LANGUAGE_ID = 490008;			// 双方确认提示
	public static int FMA_SOCIAL_EXTRA_NO_LANGUAGE_ID = 490009;			// XXX拒绝了一次拜把子邀请
	public static int FMA_MARRY_START_BUBBLE_ID = 40030024;				// 双方确认后举办婚礼冒泡气泡
	public static int FMA_MARRY_INVITE_LANGUAGE_ID = 1002117;			// 举办婚礼时间表
	public static int FMA_MARRY_PARTY_START_LANGUAGE_ID = 1002118;		// 婚宴开始.
	public static int FMA_MARRY_INVITE_CD_MINUTE = 1;					// 邀请婚礼的时间间隔
	public static int FMA_PER_MARRY_CANCEL_LANGUAGE_ID = 490011;		// 举办婚礼前取消
	public static int FMA_SET_MARRY_TIME_OK_LANGUAGE_ID = 490012;		// 成功设置了时间
	public static int FMA_SET_MARRY_TIME_LANGUAGE_ID = 490013;			// 设置婚礼时间提示
	public static int FMA_SET_MARRY_TIME_LANGUAGE_ID2 = 490014;			// 婚礼可设置时间范围提示
	public static int FMA_MARRY_WILL_OPEN_LANGUAGE_ID = 490015;			// 婚礼即将开幕
	public static int FMA_MARRY_SUCCESS_LANGUAGE_ID = 490016;			// XXX和XXX结为夫妇
	public static int FMA_MARRY_RED_BAG_LANGUAGE_ID = 490017;			// XXX给XXX 发送了一个红包
	public static int FMA_MARRY_DIVORCE_LANGUAGE_ID = 490018;			// 离婚
	public static int FMA_CONFIRM_NO_LANGUAGE_ID = 490019;				// 未确认
	/// <summary>
	/// The wedding spot is given as X 62 and Z 116 with range 25. The 600-second preparation time
	/// on FMA_MARRY_TIME_SEC is 10 minutes.
	/// </summary>
	public static int FMA_MARRY_POS_X = 62;								// 婚礼地点
	public static int FMA_MARRY_POS_Z = 116;
	public static int FMA_MARRY_POS_R = 25;								// 可进行婚礼的范围
	public static int FMA_MARRY_TIME_SEC = 600;							// 结婚仪式准备时间
	public static int FMA_VIP_SHOP_ID = 16;								// 限时商店id
	public static int FMA_1V1_FALID_LANGUAGE_ID = 490020;				// 并且由于你在30分钟内未出战视为退出排行
	public static int FMA_1V1_SUCCESS_LANGUAGE_ID = 490021;				// XXX第X名达成
	public static int FMA_GROUP_LEADER_FRIEND_TIP_MINUTE = 5;			// 队长学习技能提示时间
	public static int FMA_SHUTDOWN_LANGUAGE_ID = 490024;				// 系统维护提示
	public static int FMA_AUCTION_DEAL_LANGUAGE_ID = 490025;			// 成交
	public static int FMA_LEAGUE_AUCTION_TRANS_WORLD_LANGUAGE_ID = 490026;		// 拍卖权转让
	public static int FMA_JOIN_LEAGUE_LANGUAGE_ID = 490027;				// XXX加入帮会
	public static int FMA_LEAVE_LEAGUE_LANGUAGE_ID = 490028;			// XXX退出帮会
	public static int FMA_KICK_LEAGUE_LANGUAGE_ID = 490029;				// 提出帮会
	public static int FMA_SET_LEAGUE_TITLE_LANGUAGE_ID = 490030;		// 帮会改称为
	public static int FMA_LEAGUE_ALCOHOL_LANGUAGE_ID = 490031;			// 仙露花露或者醉仙酿
	public static int FMA_MARRY_QUESTION_FORMULA_ID = 13080017;			// 答对婚宴问题计算经验
	public static int FMA_DEATH_CONSUME_LANGUAGE_ID = 430014;			// XXX被复活消耗xxx
	public static int FMA_DEATH_CONSUME_LANGUAGE_ID2 = 430015;
	/// <summary>
	/// The flex activity codes are 1 to 7, one per counter.
	/// </summary>
	public static int FMA_FLEX_BUSINESS_P2P_TIME = 1;					// 运营活动-圣诞抽取1个
	public static int FMA_FLEX_BUSINESS_SIGN_IN_DAYS = 2;	// 运营活动-签到天数
	public static int FMA_FLEX_BUSINESS_LING_LONG = 3;		// 运营活动-零钱抢不停领取
	public static int FMA_FLEX_BUSINESS_TOTAL_LONGYU = 4;			// 运营活动-累计消费
	public static int FMA_FLEX_BUSINESS_TODAY_LONGYU = 5;			// 运营活动-当日消费
	public static int FMA_FLEX_BUSINESS_TOTAL_FEN = 6;			// 运营活动-累计充值
	public static int FMA_FLEX_BUSINESS_TODAY_FEN = 7;			// 运营活动-当日充值
	public static  int FMA_GEMCONDSTRING_RED_COLORDEF = 117;	// 宝石策略没有一种宝石时
	public static  int FMA_GEMCONDSTRING_GREEN_COLORDEF = 119;	// 宝石策略没有一种宝石时
	/// <summary>
	/// Revenge costs 300 of item 20003 and the state lasts 60 minutes.
	/// </summary>
	public static int FMA_REVENGE_ITEMID = 20003;					// 复仇消耗的道具
	public static int FMA_REVENGE_ITEM_COST = 300;					// 复仇消耗的道具数量
	public static int FMA_REVENGE_MINUTES = 60;						// 复仇状态
	public static int FMA_SELECT_ENEMY_COUNT = 5;					// 选取敌对队伍成员的数量
	public static int FMA_GangCarrySpecialAwardCount = 60;			// 超出60次后停止经验奖励	
	public static int FMA_GROWUPMONEY_WINID = 9450012;				// 成长基金
	/// <summary>
	/// The queue holds up to 20, with a charge every 5.
	/// </summary>
	public static int FMA_NEXT_ROLE_MAX_COUNT = 20;					// 抢排队人数的最大数目
	public static int FMA_NEXT_ROLE_TIME = 5;							// 抢排队扣费的时间间隔
	public static int FMA_LEAGUE_BUILDING_UPGRADE_LANGUAGE_ID = 490038;	// 帮会建筑升级提示
	public static int FMA_BOSS2_LANGUAGE_1 = 12320014;				// 己方玉器未完成 召唤团队成员
	public static int FMA_BOSS2_LANGUAGE_2 = 12320015;				// 己方玉器未完成 不进入深渊
	public static int FMA_BOSS2_LANGUAGE_3 = 12320016;				// 己方玉器未完成 免冲锋时长不足
	public static int FMA_BOSS2_LANGUAGE_4 = 12320020;
	public static int FMA_LEAGUE_CARRY_HELP_CD_SEC = 30;			// 帮会护送求助CD
	public static int FMA_LEAGUE_ENOUNCE_LANGUAGE_ID = 13020113;	// 宣言内容	
	/// <summary>
	/// 8 escorts in total. FMA_GangCarrySpecialAwardCount (60) is a separate limit.
	/// </summary>
	public static int FMA_GANG_CARRY_TOTAL_COUNT = 8; //帮会护送总次数
	/// <summary>
	/// A mate quiz needs at least 2 players and uses 10 questions, with 10 seconds to confirm and
	/// 10 per answer.
	/// </summary>
	public static int FMA_MATE_QUESTION_GROUP_PERSON = 2; // 组队最少人数
	public static int FMA_MATE_QUESTION_COUNT = 10; // 默契问题个数
	public static int FMA_MATE_CONFRM_SEC = 10; // 确认时间
	public static int FMA_MATE_QUESTION_SEC = 10; // 回答问题的时间
	public static int FMA_MATE_WAIT_LANGUAGE_ID = 490046;	// 双方准备好后，开始。
	public static int FMA_MATE_CONFIRM_LANGUAGE_ID = 490047;	// XXX被邀请组队默契回答。
	public static int FMA_MATE_CONFUSE_LANGUAGE_ID = 490048;	// 由于XXX暂时离开。
	public static int FMA_MATE_LEAVE_LANGUAGE_ID = 490049;	// 双方未准备。
	public static int FMA_BOMB_CONFIRM_LANGUAGE_ID = 490050;	// XXX被玉器召唤。
	/// <summary>
	/// Both bomb timings are 10 seconds, through separate fields.
	/// </summary>
	public static int FMA_BOMB_SEC = 10;		// 持续时间秒.
	public static int FMA_BOMB_LOOP_SEC = 10;		// 持续时间秒.
	public static int FMA_BOMB_MAP_ID = 11191;		// 地图ID
	/// <summary>
	/// After 3 days without a login, the two mail ids are a warning (6000001) and an auto-cleanup
	/// notice (6000002).
	/// </summary>
	public static int FMA_LEAGUE_NO_LOGIN_DAYS = 3;				// 帮会无角色登录天数
	public static int FMA_LEAGUE_NO_LOGIN_WARNING_MAIL_ID = 6000001;	// 仙盟主长期没有登录发送邮件ID
	public static int FMA_LEAGUE_AUTO_DEL_MAIL_ID = 6000002; // 仙盟主长期没有登录系统自动清理邮件ID
	public static int FMA_USE_ITEM_ADD_LEAGUE_MONEY_LANGUAGE_ID = 490055;	// 道具可执行改语言服.
	public static int FMA_MARRY_PARTY_START_LANGUAGE_ID_2 = 490056;			// 结婚系统冒泡-结婚开始
	public static int FMA_MARRY_SUCCESS_LANGUAGE_ID_2 = 490057;				// 匹配系统冒泡-结为夫妻
	public static int FMA_BONUS_LANGUAGE_ID = 490058;						// 奖励预览语言服ID
	public static int FMA_MARRY_BUFF_ID = 417013;							// 仙侣BUFF
	public static int FMA_COST_LEAVE_RED_MAP_LANGUAGE_ID = 490059;			// 消耗元宝脱离红名
	/// <summary>
	/// Rate 1, and the red-name exit map 11006 is the main city value again.
	/// </summary>
	public static int FMA_PK_LONGYU_RATE = 1;								// PK玩家掉落龙玉倍数
	public static int FMA_RED_OUT_MAP_ID = 11006;							// 脱离红名去的地图，主城ID
	public static int FMA_SEND_FLOWER_LANGUAGE_ID = 490061;					// 0点后刷新 送今天的鲜花数量和剩余次数
	public static int FMA_SEND_FLOWER_LANGUAGE_ID2 = 490062;				// XXX给XXX送了一朵鲜花
	public static int FMA_PK_MAX = 500;										// PK值最大值
	/// <summary>
	/// The countdown and finish bubbles use effect ids 12 and 13.
	/// </summary>
	public static int FMA_GOBLIN_COUNT_EFFECT_ID = 12;						// 倒计时结束冒泡
	public static int FMA_GOBLIN_FINISH_EFFECT_ID = 13;						// 探险完成冒泡
	public static int FMA_STAR_BOSS_LANUAGE2 = 490063;						// 真的要离开准备区
	/// <summary>
	/// The last three members are const, so their values are compiled into every caller and can
	/// serve in constant expressions such as case labels. Changing one requires recompiling the
	/// code that uses it.
	/// </summary>
	public const int FMA_NUM_2 = 2;											// 师徒组队人数
	public const int SECONDS_PER_HOUR = 3600;
	/// <summary>
	/// 86400 is 24 * 3600, which is SECONDS_PER_HOUR times 24.
	/// </summary>
	public const int SECONDS_PER_DAY = 86400;
}
