/*
 * Renders a system message with the configured system head sprite and the channel icon, hiding the
 * info block for time-stamp entries. The body view, time or text, is checked out from UIService
 * under this item. mUsefulPrefab and mUsefulInst track the template and its instance, so the same
 * instance is reused while the template stays the same.
 */
using System;
using UnityEngine;

public class ChatMainWin_SystemMessageItem : ChatMainWin_MsgBase
{
	public UISprite infoIcon;
	public UIViewModelBase text;
	public UIViewModelBase time;
	public GameObject info;
	public UISprite head;
	public string space;
	public int extHeight = 14;
	/// <summary>
	/// 记录创建的useful的原始实例（相当于模板）
	/// </summary>
	private GameObject mUsefulPrefab;
	/// <summary>
	/// 记录创建的useful的具体实例（list中tab对应的实例）
	/// </summary>
	private GameObject mUsefulInst;

	protected override void DoUpdateView()
	{
		MessageModel md = liteDatumAs<MessageModel>();
		if (md == null)
			return;

		SetSprite(head, Singleton<UIDefCfg>.instance.systemIcon); // 用系统头
		SetSprite(this.infoIcon, ChatService.GetChannelIcon(md.channel));
		bool isTime = md.messageType.Equals(MessageModel.MessageType.timeText);
		SetGameObjectState(this.info, !isTime);
		SetUseful(isTime ? this.time : this.text);
	}

	private void SetUseful(UIViewModelBase useful)
	{
		UIViewModelBase tmp = CheckOut<UIViewModelBase>(useful);
		if (tmp == null)
			return;

		tmp.transform.localPosition = useful.transform.localPosition;
		tmp.gameObject.SetActive(true);
		tmp.liteDatum = this.liteDatum;
	}

	private T CheckOut<T>(MonoBehaviour usefulPrefab) where T : MonoBehaviour
	{
		// A null template yields null.
		if (usefulPrefab == null)
			return null;
		var usefulInst = CheckOut(usefulPrefab.gameObject);
		if (usefulInst != null)
			return usefulInst.GetComponent<T>();
		return null;
	}
	
	/// <summary>
	/// A different template returns the current instance through UIService.CheckIn before a copy of
	/// the new one is checked out; on the first call both fields are still null.
	/// </summary>
	private GameObject CheckOut(GameObject usefulPrefab)
	{
		if (mUsefulPrefab == usefulPrefab && mUsefulInst != null)
			return mUsefulInst;
		UIService.CheckIn(mUsefulPrefab, mUsefulInst);
		mUsefulPrefab = usefulPrefab;
		mUsefulInst = UIService.CheckOut(mUsefulPrefab, this.transform);
		return mUsefulInst;
	}
}
