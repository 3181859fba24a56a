/*
 * Persists login preferences as JSON models: the current account, past accounts and past server
 * ids, plus a capped market search history. Each setter writes the fields and calls
 * NotifyDatumChange. The getters copy into new AccountInfo objects or lists, so edits made by
 * callers do not change the stored data.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 账号配置,保存上次登录的,修改账号也会保存
/// </summary>
[JsonModel("account_cfg")]
public class AccountCfg : LiteModelBase
{
	[ModelField("acc_id")]
	public string accId;

	[ModelField("acc_pw")]
	public string accPw;

	[ModelField("token")]
	public string token;

	[ModelField("server_addr")]
	public int serverAddr;
}

[JsonModel("local_cfg")]
public class LocalCfg : LiteModelBase
{
	[ModelField("remember_pwd")]
	public bool rememberPwd;

	[ModelField("auto_auth")]
	public bool autoAuth = true;

	[ModelSubModelField("curr_account")]
	public AccountCfg currAccount = new AccountCfg();

	[ModelListField("his_account", typeof(AccountCfg))]
	public List<AccountCfg> hisAccount = new List<AccountCfg>();

	[ModelListField("his_logined_servers", typeof(int))]
	public List<int> hisLoginedServers = new List<int>();

	public void GetAutoAuthOpt(out bool autoAuth, out bool rememberPwd)
	{
		autoAuth = this.autoAuth;
		rememberPwd = this.rememberPwd;
	}

	public void SetAutoAuthOpt(bool autoAuth, bool rememberPwd)
	{
		this.autoAuth = autoAuth;
		this.rememberPwd = rememberPwd;
		NotifyDatumChange();
	}

	public void GetLastAccInfo(out AccountInfo info)
	{
		info = new AccountInfo();
		info.userName = currAccount.accId;
		info.passWord = currAccount.accPw;
	}

	public void SaveLastAccInfo(AccountInfo info)
	{
		currAccount.accId = info.userName;
		currAccount.accPw = info.passWord;
		NotifyDatumChange();
	}

	public void GetAccHis(out List<AccountInfo> list)
	{
		list = new List<AccountInfo>();
		for(var i = 0; i < hisAccount.Count; ++i)
		{
			var model = hisAccount[i];
			var info = new AccountInfo();
			info.userName = model.accId;
			info.passWord = model.accPw;
			list.Add(info);
		}
	}

	public void SetAccHis(List<AccountInfo> list)
	{
		// The old history is replaced by a new list, and a null argument leaves it empty.
		hisAccount = new List<AccountCfg>();
		if (list != null)
		{
			for(int i = 0, cnt = list.Count; i < cnt; ++i)
			{
				var cfg = new AccountCfg();
				cfg.accId = list[i].userName;
				cfg.accPw = list[i].passWord;
				hisAccount.Add(cfg);
			}
		}
		NotifyDatumChange();
	}

	public void GetLastServAddr(out int id)
	{
		// A null current account reads as server id 0.
		if (currAccount == null)
		{
			id = 0;
			return;
		}
		id = currAccount.serverAddr;
	}

	public void SaveLastServAddr(int id)
	{
		if (currAccount == null)
		{
			// Recreated when null, so saving a server id always has an account to write to.
			currAccount = new AccountCfg();
		}
		currAccount.serverAddr = id;
		NotifyDatumChange();
	}

	public void GetAddrHis(out List<int> addrList)
	{
		addrList = new List<int>(hisLoginedServers);
	}
	public void SetAddrHis(List<int> addrList)
	{
		// Copies the caller's list; a null argument throws here.
		hisLoginedServers = new List<int>(addrList);
		NotifyDatumChange();
	}
}

[JsonModel("market_search_history")]
public class MarketSearchHistory : LiteModelBase
{
	[ModelListField("search_history", typeof(int))]
	public List<int> mHistoryItemIds = new List<int>();

	public void SaveId(int id)
	{
		if (mHistoryItemIds == null)
		{
			return;
		}
		// A repeated id is moved to the front instead of being stored twice.
		if (mHistoryItemIds.Contains(id))
		{
			mHistoryItemIds.Remove(id);
		}
		if (mHistoryItemIds != null && mHistoryItemIds.Count < 10)
		{
			mHistoryItemIds.Insert(0, id);
		}
		else
		{
			// With 10 entries, the new id goes first and the eleventh is dropped, so at most 10
			// are kept; for example, ids 1 to 10 plus 11 give 11, 1 to 9.
			mHistoryItemIds.Insert(0, id);
			mHistoryItemIds.RemoveAt(10);
		}
		NotifyDatumChange();
	}
}
