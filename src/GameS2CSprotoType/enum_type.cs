namespace GameS2CSprotoType
{
	/// <summary>
	/// State of an activity as the server reports it (PlayerActivityModel.mState): 0 not open,
	/// 1 open, 2 over, 3 finished.
	/// </summary>
	public enum enum_activity_status
	{
		activity_status_open = 1,
	}

	/// <summary>
	/// Activity types the client tells apart by value. The battlefields are the activities the
	/// battlefield tips look up: 8 for battle_type 1 (3v3) and 10 for battle_type 3 (20v20). The
	/// client names no number for the camp, stronghold and question activities, so those stay
	/// negative and match no activity the server sends.
	/// </summary>
	public enum enum_type
	{
		activity_type_three_battlefield = 8,
		activity_type_twenty_battlefield = 10,
		activity_type_camp = -1,
		activity_type_standpt = -2,
		activity_type_question = -3,
	}
}
