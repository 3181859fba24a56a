public static partial class GameResponse2EventConvertor
{
  /// <summary>
  /// Handles the reply to game_c2s_goblin_travel. It wraps the reply, calls eh with the error
  /// event, and only when eh returns false raises the succeed event and then the response event.
  /// </summary>
  private static void game_c2s_goblin_travel(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    // The wrapper is built from req and timeout, and param is filled in before eh sees it, so the
    // error check already has the typed reply attached.
    var rq = new GameGoblinTravelResponse(req, timeout);
    // This is an explicit cast. A reply of another runtime type throws InvalidCastException here,
    // before any event is raised; a null response passes through as a null param.
    rq.param = (GameSprotoType.game_c2s_goblin_travel.response)response;
    // Everything below runs only when eh returns false. When it returns true, neither the succeed
    // event nor the response event fires for this reply.
    if (!eh(ev.OnGoblinTravelErrorEvt, rq))
    {
      // Each event is null-checked on its own, so a listener may subscribe to just one of the two.
      // With neither set, a false result from eh has no further effect.
      if (ev.OnGoblinTravelSucceedEvt != null)
      {
        // The succeed event carries no data and fires first. An exception thrown from it skips the
        // response event below.
        ev.OnGoblinTravelSucceedEvt();
      }
      if (ev.OnGoblinTravelResponseEvt != null)
      {
        // The response event receives rq.param, the cast payload, not the wrapper, so listeners
        // here never get the wrapper object itself.
        ev.OnGoblinTravelResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the goblin_wash reply in the same order: build GameGoblinWashResponse, attach the cast
  /// payload, call eh with the wash error event, then fire succeed before response.
  /// </summary>
  private static void game_c2s_goblin_wash(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameGoblinWashResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_goblin_wash.response)response;
    if (!eh(ev.OnGoblinWashErrorEvt, rq))
    {
      if (ev.OnGoblinWashSucceedEvt != null)
      {
        ev.OnGoblinWashSucceedEvt();
      }
      if (ev.OnGoblinWashResponseEvt != null)
      {
        ev.OnGoblinWashResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// For game_c2s_goblin_wash_save the payload type is the wash_save response, which is distinct
  /// from the goblin_wash one above. Handing this method the other reply makes the cast throw.
  /// </summary>
  private static void game_c2s_goblin_wash_save(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameGoblinWashSaveResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_goblin_wash_save.response)response;
    if (!eh(ev.OnGoblinWashSaveErrorEvt, rq))
    {
      if (ev.OnGoblinWashSaveSucceedEvt != null)
      {
        ev.OnGoblinWashSaveSucceedEvt();
      }
      if (ev.OnGoblinWashSaveResponseEvt != null)
      {
        ev.OnGoblinWashSaveResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the group_cancel_follow reply. A listener on OnGroupCancelFollowResponseEvt alone
  /// still receives the payload even if OnGroupCancelFollowSucceedEvt is unset.
  /// </summary>
  private static void game_c2s_group_cancel_follow(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameGroupCancelFollowResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_group_cancel_follow.response)response;
    if (!eh(ev.OnGroupCancelFollowErrorEvt, rq))
    {
      if (ev.OnGroupCancelFollowSucceedEvt != null)
      {
        ev.OnGroupCancelFollowSucceedEvt();
      }
      if (ev.OnGroupCancelFollowResponseEvt != null)
      {
        ev.OnGroupCancelFollowResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the group_follow_me reply. If eh returns true, both later events are skipped and the
  /// payload goes only into the wrapper passed to eh.
  /// </summary>
  private static void game_c2s_group_follow_me(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameGroupFollowMeResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_group_follow_me.response)response;
    if (!eh(ev.OnGroupFollowMeErrorEvt, rq))
    {
      if (ev.OnGroupFollowMeSucceedEvt != null)
      {
        ev.OnGroupFollowMeSucceedEvt();
      }
      if (ev.OnGroupFollowMeResponseEvt != null)
      {
        ev.OnGroupFollowMeResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the hand_in_item reply. The object handed to OnHandInItemResponseEvt is the same one
  /// attached to the wrapper given to eh; the cast makes no copy.
  /// </summary>
  private static void game_c2s_hand_in_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameHandInItemResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_hand_in_item.response)response;
    if (!eh(ev.OnHandInItemErrorEvt, rq))
    {
      if (ev.OnHandInItemSucceedEvt != null)
      {
        ev.OnHandInItemSucceedEvt();
      }
      if (ev.OnHandInItemResponseEvt != null)
      {
        ev.OnHandInItemResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the heart_beat reply. A heartbeat whose payload casts fine but for which eh returns
  /// true raises neither OnHeartBeatSucceedEvt nor OnHeartBeatResponseEvt.
  /// </summary>
  private static void game_c2s_heart_beat(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameHeartBeatResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_heart_beat.response)response;
    if (!eh(ev.OnHeartBeatErrorEvt, rq))
    {
      if (ev.OnHeartBeatSucceedEvt != null)
      {
        ev.OnHeartBeatSucceedEvt();
      }
      if (ev.OnHeartBeatResponseEvt != null)
      {
        ev.OnHeartBeatResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the hone_league_skill reply. OnHoneLeagueSkillSucceedEvt takes no arguments, so a
  /// listener that needs reply fields must subscribe to OnHoneLeagueSkillResponseEvt.
  /// </summary>
  private static void game_c2s_hone_league_skill(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameHoneLeagueSkillResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_hone_league_skill.response)response;
    if (!eh(ev.OnHoneLeagueSkillErrorEvt, rq))
    {
      if (ev.OnHoneLeagueSkillSucceedEvt != null)
      {
        ev.OnHoneLeagueSkillSucceedEvt();
      }
      if (ev.OnHoneLeagueSkillResponseEvt != null)
      {
        ev.OnHoneLeagueSkillResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the item_compose reply. The timeout flag reaches only the wrapper constructor, and
  /// never either item_compose listener as an argument.
  /// </summary>
  private static void game_c2s_item_compose(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameItemComposeResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_item_compose.response)response;
    if (!eh(ev.OnItemComposeErrorEvt, rq))
    {
      if (ev.OnItemComposeSucceedEvt != null)
      {
        ev.OnItemComposeSucceedEvt();
      }
      if (ev.OnItemComposeResponseEvt != null)
      {
        ev.OnItemComposeResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the join_group reply. Worked case: eh returns false and only OnJoinGroupSucceedEvt is
  /// set, so that handler is called once and the method returns.
  /// </summary>
  private static void game_c2s_join_group(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameJoinGroupResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_join_group.response)response;
    if (!eh(ev.OnJoinGroupErrorEvt, rq))
    {
      if (ev.OnJoinGroupSucceedEvt != null)
      {
        ev.OnJoinGroupSucceedEvt();
      }
      if (ev.OnJoinGroupResponseEvt != null)
      {
        ev.OnJoinGroupResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the leage_war_info reply. The wrapper, payload type and all three events in this
  /// method use that same spelling, so a rename must touch every one of them here.
  /// </summary>
  private static void game_c2s_leage_war_info(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeageWarInfoResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_leage_war_info.response)response;
    if (!eh(ev.OnLeageWarInfoErrorEvt, rq))
    {
      if (ev.OnLeageWarInfoSucceedEvt != null)
      {
        ev.OnLeageWarInfoSucceedEvt();
      }
      if (ev.OnLeageWarInfoResponseEvt != null)
      {
        ev.OnLeageWarInfoResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_call_up reply. The event fields are read through ev only when the reply is
  /// handled, so the subscriptions present at that moment are the ones that fire.
  /// </summary>
  private static void game_c2s_league_call_up(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueCallUpResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_call_up.response)response;
    if (!eh(ev.OnLeagueCallUpErrorEvt, rq))
    {
      if (ev.OnLeagueCallUpSucceedEvt != null)
      {
        ev.OnLeagueCallUpSucceedEvt();
      }
      if (ev.OnLeagueCallUpResponseEvt != null)
      {
        ev.OnLeagueCallUpResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_invite reply. For listeners on both events, the succeed handler finishes
  /// before the response handler starts on this path.
  /// </summary>
  private static void game_c2s_league_invite(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueInviteResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_invite.response)response;
    if (!eh(ev.OnLeagueInviteErrorEvt, rq))
    {
      if (ev.OnLeagueInviteSucceedEvt != null)
      {
        ev.OnLeagueInviteSucceedEvt();
      }
      if (ev.OnLeagueInviteResponseEvt != null)
      {
        ev.OnLeagueInviteResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_kick reply. A null response yields a null param, which
  /// OnLeagueKickResponseEvt then receives as its argument if eh returns false.
  /// </summary>
  private static void game_c2s_league_kick(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueKickResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_kick.response)response;
    if (!eh(ev.OnLeagueKickErrorEvt, rq))
    {
      if (ev.OnLeagueKickSucceedEvt != null)
      {
        ev.OnLeagueKickSucceedEvt();
      }
      if (ev.OnLeagueKickResponseEvt != null)
      {
        ev.OnLeagueKickResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_lite_info reply. Nothing is returned to the caller, so the only outputs are
  /// the calls to eh and to whichever listeners are set.
  /// </summary>
  private static void game_c2s_league_lite_info(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueLiteInfoResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_lite_info.response)response;
    if (!eh(ev.OnLeagueLiteInfoErrorEvt, rq))
    {
      if (ev.OnLeagueLiteInfoSucceedEvt != null)
      {
        ev.OnLeagueLiteInfoSucceedEvt();
      }
      if (ev.OnLeagueLiteInfoResponseEvt != null)
      {
        ev.OnLeagueLiteInfoResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_member_list reply. The cast names game_c2s_league_member_list.response
  /// exactly, so only that payload type gets past this line.
  /// </summary>
  private static void game_c2s_league_member_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueMemberListResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_member_list.response)response;
    if (!eh(ev.OnLeagueMemberListErrorEvt, rq))
    {
      if (ev.OnLeagueMemberListSucceedEvt != null)
      {
        ev.OnLeagueMemberListSucceedEvt();
      }
      if (ev.OnLeagueMemberListResponseEvt != null)
      {
        ev.OnLeagueMemberListResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_seven_get_task reply. GameLeagueSevenGetTaskResponse is what goes to eh
  /// alongside OnLeagueSevenGetTaskErrorEvt, while the response listener gets the raw sproto
  /// response type.
  /// </summary>
  private static void game_c2s_league_seven_get_task(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueSevenGetTaskResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_seven_get_task.response)response;
    if (!eh(ev.OnLeagueSevenGetTaskErrorEvt, rq))
    {
      if (ev.OnLeagueSevenGetTaskSucceedEvt != null)
      {
        ev.OnLeagueSevenGetTaskSucceedEvt();
      }
      if (ev.OnLeagueSevenGetTaskResponseEvt != null)
      {
        ev.OnLeagueSevenGetTaskResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_seven_hate_list reply. eh is called exactly once per reply, before either
  /// listener, with OnLeagueSevenHateListErrorEvt and the filled wrapper.
  /// </summary>
  private static void game_c2s_league_seven_hate_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueSevenHateListResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_seven_hate_list.response)response;
    if (!eh(ev.OnLeagueSevenHateListErrorEvt, rq))
    {
      if (ev.OnLeagueSevenHateListSucceedEvt != null)
      {
        ev.OnLeagueSevenHateListSucceedEvt();
      }
      if (ev.OnLeagueSevenHateListResponseEvt != null)
      {
        ev.OnLeagueSevenHateListResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_seven_result reply. The cast happens before eh, so a type mismatch surfaces
  /// as an exception even though the error path is never reached.
  /// </summary>
  private static void game_c2s_league_seven_result(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueSevenResultResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_seven_result.response)response;
    if (!eh(ev.OnLeagueSevenResultErrorEvt, rq))
    {
      if (ev.OnLeagueSevenResultSucceedEvt != null)
      {
        ev.OnLeagueSevenResultSucceedEvt();
      }
      if (ev.OnLeagueSevenResultResponseEvt != null)
      {
        ev.OnLeagueSevenResultResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_seven_set_hate reply with the same gate and order as the other league_seven
  /// handlers, each using its own error, succeed and response events.
  /// </summary>
  private static void game_c2s_league_seven_set_hate(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueSevenSetHateResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_seven_set_hate.response)response;
    if (!eh(ev.OnLeagueSevenSetHateErrorEvt, rq))
    {
      if (ev.OnLeagueSevenSetHateSucceedEvt != null)
      {
        ev.OnLeagueSevenSetHateSucceedEvt();
      }
      if (ev.OnLeagueSevenSetHateResponseEvt != null)
      {
        ev.OnLeagueSevenSetHateResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_vote reply. An exception from OnLeagueVoteSucceedEvt propagates out of this
  /// method, and OnLeagueVoteResponseEvt is then not called.
  /// </summary>
  private static void game_c2s_league_vote(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueVoteResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_vote.response)response;
    if (!eh(ev.OnLeagueVoteErrorEvt, rq))
    {
      if (ev.OnLeagueVoteSucceedEvt != null)
      {
        ev.OnLeagueVoteSucceedEvt();
      }
      if (ev.OnLeagueVoteResponseEvt != null)
      {
        ev.OnLeagueVoteResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the league_war_team reply. Being static, the method keeps no state of its own and
  /// works only through its arguments, eh and the members read via ev.
  /// </summary>
  private static void game_c2s_league_war_team(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeagueWarTeamResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_league_war_team.response)response;
    if (!eh(ev.OnLeagueWarTeamErrorEvt, rq))
    {
      if (ev.OnLeagueWarTeamSucceedEvt != null)
      {
        ev.OnLeagueWarTeamSucceedEvt();
      }
      if (ev.OnLeagueWarTeamResponseEvt != null)
      {
        ev.OnLeagueWarTeamResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the learn_pet_skill reply. rq is a local, so once the method returns the wrapper
  /// survives only if something it was passed to kept a reference.
  /// </summary>
  private static void game_c2s_learn_pet_skill(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLearnPetSkillResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_learn_pet_skill.response)response;
    if (!eh(ev.OnLearnPetSkillErrorEvt, rq))
    {
      if (ev.OnLearnPetSkillSucceedEvt != null)
      {
        ev.OnLearnPetSkillSucceedEvt();
      }
      if (ev.OnLearnPetSkillResponseEvt != null)
      {
        ev.OnLearnPetSkillResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the leave_pvp reply. The two outcome events are independent: the succeed event may
  /// fire with no response listener, and the other way round.
  /// </summary>
  private static void game_c2s_leave_pvp(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLeavePvpResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_leave_pvp.response)response;
    if (!eh(ev.OnLeavePvpErrorEvt, rq))
    {
      if (ev.OnLeavePvpSucceedEvt != null)
      {
        ev.OnLeavePvpSucceedEvt();
      }
      if (ev.OnLeavePvpResponseEvt != null)
      {
        ev.OnLeavePvpResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the level_up_chengwei reply with the same three-event pattern, keyed on the chengwei
  /// payload type and the OnLevelUpChengwei events.
  /// </summary>
  private static void game_c2s_level_up_chengwei(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLevelUpChengweiResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_level_up_chengwei.response)response;
    if (!eh(ev.OnLevelUpChengweiErrorEvt, rq))
    {
      if (ev.OnLevelUpChengweiSucceedEvt != null)
      {
        ev.OnLevelUpChengweiSucceedEvt();
      }
      if (ev.OnLevelUpChengweiResponseEvt != null)
      {
        ev.OnLevelUpChengweiResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the level_up_fate reply. Worked case: eh returns false and both listeners are set, so
  /// OnLevelUpFateSucceedEvt runs, then OnLevelUpFateResponseEvt runs with rq.param.
  /// </summary>
  private static void game_c2s_level_up_fate(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLevelUpFateResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_level_up_fate.response)response;
    if (!eh(ev.OnLevelUpFateErrorEvt, rq))
    {
      if (ev.OnLevelUpFateSucceedEvt != null)
      {
        ev.OnLevelUpFateSucceedEvt();
      }
      if (ev.OnLevelUpFateResponseEvt != null)
      {
        ev.OnLevelUpFateResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the level_up_mount reply. The error event is handed to eh without a null check here,
  /// unlike the two later events, which are each checked before use.
  /// </summary>
  private static void game_c2s_level_up_mount(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLevelUpMountResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_level_up_mount.response)response;
    if (!eh(ev.OnLevelUpMountErrorEvt, rq))
    {
      if (ev.OnLevelUpMountSucceedEvt != null)
      {
        ev.OnLevelUpMountSucceedEvt();
      }
      if (ev.OnLevelUpMountResponseEvt != null)
      {
        ev.OnLevelUpMountResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the level_up_ride_rank reply. The Sproto.SprotoTypeBase parameter gives no
  /// compile-time guarantee of the payload type; only the cast enforces it, at run time.
  /// </summary>
  private static void game_c2s_level_up_ride_rank(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLevelUpRideRankResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_level_up_ride_rank.response)response;
    if (!eh(ev.OnLevelUpRideRankErrorEvt, rq))
    {
      if (ev.OnLevelUpRideRankSucceedEvt != null)
      {
        ev.OnLevelUpRideRankSucceedEvt();
      }
      if (ev.OnLevelUpRideRankResponseEvt != null)
      {
        ev.OnLevelUpRideRankResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the login reply. An OnLoginSucceedEvt listener can react before the login payload is
  /// delivered to OnLoginResponseEvt.
  /// </summary>
  private static void game_c2s_login(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLoginResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_login.response)response;
    if (!eh(ev.OnLoginErrorEvt, rq))
    {
      if (ev.OnLoginSucceedEvt != null)
      {
        ev.OnLoginSucceedEvt();
      }
      if (ev.OnLoginResponseEvt != null)
      {
        ev.OnLoginResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the logout reply exactly like login, with GameLogoutResponse as the wrapper and the
  /// logout payload type in the cast.
  /// </summary>
  private static void game_c2s_logout(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLogoutResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_logout.response)response;
    if (!eh(ev.OnLogoutErrorEvt, rq))
    {
      if (ev.OnLogoutSucceedEvt != null)
      {
        ev.OnLogoutSucceedEvt();
      }
      if (ev.OnLogoutResponseEvt != null)
      {
        ev.OnLogoutResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the lucky_lottery reply. For a timed-out call the flag goes into
  /// GameLuckyLotteryResponse, and whether the events still fire depends only on what eh returns.
  /// </summary>
  private static void game_c2s_lucky_lottery(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameLuckyLotteryResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_lucky_lottery.response)response;
    if (!eh(ev.OnLuckyLotteryErrorEvt, rq))
    {
      if (ev.OnLuckyLotterySucceedEvt != null)
      {
        ev.OnLuckyLotterySucceedEvt();
      }
      if (ev.OnLuckyLotteryResponseEvt != null)
      {
        ev.OnLuckyLotteryResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the manage_group_player reply. All three event fields share the OnManageGroupPlayer
  /// prefix, which ties this handler to exactly one error event, one succeed event and one response
  /// event.
  /// </summary>
  private static void game_c2s_manage_group_player(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameManageGroupPlayerResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_manage_group_player.response)response;
    if (!eh(ev.OnManageGroupPlayerErrorEvt, rq))
    {
      if (ev.OnManageGroupPlayerSucceedEvt != null)
      {
        ev.OnManageGroupPlayerSucceedEvt();
      }
      if (ev.OnManageGroupPlayerResponseEvt != null)
      {
        ev.OnManageGroupPlayerResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the manual_level_up reply. There is no try block, so a failing cast or handler ends
  /// the method with an exception to its caller.
  /// </summary>
  private static void game_c2s_manual_level_up(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameManualLevelUpResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_manual_level_up.response)response;
    if (!eh(ev.OnManualLevelUpErrorEvt, rq))
    {
      if (ev.OnManualLevelUpSucceedEvt != null)
      {
        ev.OnManualLevelUpSucceedEvt();
      }
      if (ev.OnManualLevelUpResponseEvt != null)
      {
        ev.OnManualLevelUpResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the market_buy_item reply. The buy handler and the sell handler below are separate,
  /// each casting to its own payload type and raising its own events.
  /// </summary>
  private static void game_c2s_market_buy_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameMarketBuyItemResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_market_buy_item.response)response;
    if (!eh(ev.OnMarketBuyItemErrorEvt, rq))
    {
      if (ev.OnMarketBuyItemSucceedEvt != null)
      {
        ev.OnMarketBuyItemSucceedEvt();
      }
      if (ev.OnMarketBuyItemResponseEvt != null)
      {
        ev.OnMarketBuyItemResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the market_sell_item reply. When eh returns true, both OnMarketSellItemSucceedEvt and
  /// OnMarketSellItemResponseEvt are suppressed for this reply.
  /// </summary>
  private static void game_c2s_market_sell_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameMarketSellItemResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_market_sell_item.response)response;
    if (!eh(ev.OnMarketSellItemErrorEvt, rq))
    {
      if (ev.OnMarketSellItemSucceedEvt != null)
      {
        ev.OnMarketSellItemSucceedEvt();
      }
      if (ev.OnMarketSellItemResponseEvt != null)
      {
        ev.OnMarketSellItemResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the mount_ride reply. This handler and the next two mount handlers share the pattern,
  /// but none of them uses the others' events.
  /// </summary>
  private static void game_c2s_mount_ride(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameMountRideResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_mount_ride.response)response;
    if (!eh(ev.OnMountRideErrorEvt, rq))
    {
      if (ev.OnMountRideSucceedEvt != null)
      {
        ev.OnMountRideSucceedEvt();
      }
      if (ev.OnMountRideResponseEvt != null)
      {
        ev.OnMountRideResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the mount_takeoff reply. For a timed-out call the flag still goes into
  /// GameMountTakeoffResponse, and the cast still runs on whatever response value was passed.
  /// </summary>
  private static void game_c2s_mount_takeoff(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameMountTakeoffResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_mount_takeoff.response)response;
    if (!eh(ev.OnMountTakeoffErrorEvt, rq))
    {
      if (ev.OnMountTakeoffSucceedEvt != null)
      {
        ev.OnMountTakeoffSucceedEvt();
      }
      if (ev.OnMountTakeoffResponseEvt != null)
      {
        ev.OnMountTakeoffResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the mount_unlock reply. Each listener is checked just before use, so unsubscribing one
  /// of them removes only that one call.
  /// </summary>
  private static void game_c2s_mount_unlock(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameMountUnlockResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_mount_unlock.response)response;
    if (!eh(ev.OnMountUnlockErrorEvt, rq))
    {
      if (ev.OnMountUnlockSucceedEvt != null)
      {
        ev.OnMountUnlockSucceedEvt();
      }
      if (ev.OnMountUnlockResponseEvt != null)
      {
        ev.OnMountUnlockResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the move_item reply. When eh returns false, OnMoveItemResponseEvt is raised with the
  /// payload after OnMoveItemSucceedEvt, never before it.
  /// </summary>
  private static void game_c2s_move_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameMoveItemResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_move_item.response)response;
    if (!eh(ev.OnMoveItemErrorEvt, rq))
    {
      if (ev.OnMoveItemSucceedEvt != null)
      {
        ev.OnMoveItemSucceedEvt();
      }
      if (ev.OnMoveItemResponseEvt != null)
      {
        ev.OnMoveItemResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the near_group reply. No filtering of the payload happens here, so listeners receive
  /// the reply object exactly as cast.
  /// </summary>
  private static void game_c2s_near_group(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameNearGroupResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_near_group.response)response;
    if (!eh(ev.OnNearGroupErrorEvt, rq))
    {
      if (ev.OnNearGroupSucceedEvt != null)
      {
        ev.OnNearGroupSucceedEvt();
      }
      if (ev.OnNearGroupResponseEvt != null)
      {
        ev.OnNearGroupResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the off_light_effect reply. The succeed event is a bare notification, which suits
  /// listeners that only need to know eh returned false.
  /// </summary>
  private static void game_c2s_off_light_effect(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameOffLightEffectResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_off_light_effect.response)response;
    if (!eh(ev.OnOffLightEffectErrorEvt, rq))
    {
      if (ev.OnOffLightEffectSucceedEvt != null)
      {
        ev.OnOffLightEffectSucceedEvt();
      }
      if (ev.OnOffLightEffectResponseEvt != null)
      {
        ev.OnOffLightEffectResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the offline_exp reply. Like the others, it builds the wrapper, attaches the payload,
  /// calls eh, then raises the optional succeed and response events.
  /// </summary>
  private static void game_c2s_offline_exp(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameOfflineExpResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_offline_exp.response)response;
    if (!eh(ev.OnOfflineExpErrorEvt, rq))
    {
      if (ev.OnOfflineExpSucceedEvt != null)
      {
        ev.OnOfflineExpSucceedEvt();
      }
      if (ev.OnOfflineExpResponseEvt != null)
      {
        ev.OnOfflineExpResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the onekey_del_mail reply. The onekey spelling is kept unchanged in the wrapper,
  /// payload type and event names used here.
  /// </summary>
  private static void game_c2s_onekey_del_mail(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameOnekeyDelMailResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_onekey_del_mail.response)response;
    if (!eh(ev.OnOnekeyDelMailErrorEvt, rq))
    {
      if (ev.OnOnekeyDelMailSucceedEvt != null)
      {
        ev.OnOnekeyDelMailSucceedEvt();
      }
      if (ev.OnOnekeyDelMailResponseEvt != null)
      {
        ev.OnOnekeyDelMailResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the onekey_mail_get reply. Worked case: eh returns false, OnOnekeyMailGetSucceedEvt is
  /// null and OnOnekeyMailGetResponseEvt is set, so only the response listener runs, with rq.param.
  /// </summary>
  private static void game_c2s_onekey_mail_get(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameOnekeyMailGetResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_onekey_mail_get.response)response;
    if (!eh(ev.OnOnekeyMailGetErrorEvt, rq))
    {
      if (ev.OnOnekeyMailGetSucceedEvt != null)
      {
        ev.OnOnekeyMailGetSucceedEvt();
      }
      if (ev.OnOnekeyMailGetResponseEvt != null)
      {
        ev.OnOnekeyMailGetResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the onekey_upgrade_passive_skill reply. Despite the long names, the same single check
  /// on eh's result decides whether either listener runs.
  /// </summary>
  private static void game_c2s_onekey_upgrade_passive_skill(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GameOnekeyUpgradePassiveSkillResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_onekey_upgrade_passive_skill.response)response;
    if (!eh(ev.OnOnekeyUpgradePassiveSkillErrorEvt, rq))
    {
      if (ev.OnOnekeyUpgradePassiveSkillSucceedEvt != null)
      {
        ev.OnOnekeyUpgradePassiveSkillSucceedEvt();
      }
      if (ev.OnOnekeyUpgradePassiveSkillResponseEvt != null)
      {
        ev.OnOnekeyUpgradePassiveSkillResponseEvt(rq.param);
      }
    }
  }
  /// <summary>
  /// Handles the package_data reply, the last handler in this file. When eh returns false, its
  /// payload goes to OnPackageDataResponseEvt after OnPackageDataSucceedEvt.
  /// </summary>
  private static void game_c2s_package_data(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
  {
    var rq = new GamePackageDataResponse(req, timeout);
    rq.param = (GameSprotoType.game_c2s_package_data.response)response;
    if (!eh(ev.OnPackageDataErrorEvt, rq))
    {
      if (ev.OnPackageDataSucceedEvt != null)
      {
        ev.OnPackageDataSucceedEvt();
      }
      if (ev.OnPackageDataResponseEvt != null)
      {
        ev.OnPackageDataResponseEvt(rq.param);
      }
    }
  }
}
