/*
 * List item that shows one message through one of three views: system, other player or self. The
 * chosen view is checked out under the item at a signed horizontal offset, and the item's widget
 * height grows to fit the content. The starting widget height is recorded once and restored before
 * each measurement, so the item is never shorter than that. The item also follows the message's
 * voice model, refreshing itself and repositioning the parent list when the voice text changes.
 */
using System;
using UnityEngine;

public class ChatMainWin_MessageItem : UIItemViewModelBase
{
	public int offset;
	public bool checkOffset;
	public UIViewModelBase systemMessage; // 系统消息view，
	public UIViewModelBase playerMessage; // 玩家聊天view，
	public UIViewModelBase selfMessge; // 自身消息view，

	/// <summary>
	/// Recorded on the first InitOrigin call; later calls leave it unchanged.
	/// </summary>
	private int mOriginHeight;
	private bool mInitOrigin;

	private string mOldTrans = string.Empty;

	protected override void Awake()
	{
		InitOrigin();
		base.Awake();
	}

	private void InitOrigin()
	{
		if (mInitOrigin)
			return;

		mInitOrigin = true;
		mOriginHeight = this.widget.height;
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		MessageModel md = liteDatum as MessageModel;
		if (md != null && md.voice != null)
			md.voice.onDatumChangeEvts -= RefreshVoiceDatum;
	}

	//当播放完一条语音的时候，当前这条语音在自己界面上就会消失，这是由于item刷新不及时所致
	private void RefreshVoiceDatum()
	{
		if (this == null)
			return; // list里面，item提前被释放，导致后续外面的代码，空指针异常

		InitOrigin();
		MessageModel md = liteDatum as MessageModel;
		if (md != null && md.voice != null)
		{
			Refresh();
			// Only a change in voice text moves the list. A list scrolled to the bottom is moved
			// to the bottom again; otherwise it is only repositioned.
			if (!string.Equals(this.mOldTrans, md.voice.text))
			{
				this.mOldTrans = md.voice.text;
				ListViewModelBase _listViewModel = this.GetComponentInParent<ListViewModelBase>();
				//若没有ListView组件为空，将不执行代码。
				if (_listViewModel != null)
				{
					if (_listViewModel.isDown)
						_listViewModel.MoveToPos(ScrollViewPos.down);  // 移动最下面
					else
						_listViewModel.ContainerReposition();  // 只重排列表
				}
			}
		}
	}

	/// <summary>
	/// Moves the voice change subscription from the old message to the new one, so an item reused
	/// for another message stops reacting to the old voice.
	/// </summary>
	protected override void DoLiteDatumChanged(LiteModelBase oldLiteDatum)
	{
		InitOrigin();

		MessageModel md = oldLiteDatum as MessageModel;
		if (md != null && md.voice != null)
			md.voice.onDatumChangeEvts -= RefreshVoiceDatum;
		md = liteDatumAs<MessageModel>();
		if (md != null && md.voice != null)
			md.voice.onDatumChangeEvts += RefreshVoiceDatum;
	}

	protected override void DoUpdateView()
	{
		MessageModel md = liteDatumAs<MessageModel>();
		if (md == null)
			return;

		InitOrigin();


		UIViewModelBase useful = null;
		int finalOffset = offset;


		// 玩家聊天消息
		if (md.isPlayerMsg)
		{
		 	bool b = string.Equals(md.senderUid, ZoneObjectService.selfUid);
			//如果是自己发送的信息则显示 selfMessge，如果不是则显示playerMessage
			useful = (b && this.selfMessge!= null) ?  this.selfMessge: this.playerMessage;
			// With checkOffset, own messages keep the offset and other messages negate it. For
			// example, offset 20 gives x 20 for self and -20 for other players and system
			// messages.
			if (checkOffset)
				finalOffset = b ? finalOffset : -finalOffset;
		}
		// 系统消息
		else
		{
			useful = systemMessage;
			if (checkOffset)
				finalOffset *= -1;
		}

		SetUseful(useful, finalOffset);
		// Reset before measuring so the previous height doesn't count. With origin 80, content 130
		// high gives 130, while content 60 high stays at 80.
		this.widget.height = mOriginHeight ;
		Bounds _bounds = NGUIMath.CalculateRelativeWidgetBounds(this.transform);
		if (_bounds.size.y > mOriginHeight)
		{
			this.widget.height = (int)_bounds.size.y;
		}
		else
		{
			this.widget.height = mOriginHeight;
		}
	}

	private void SetUseful(UIViewModelBase useful, int offset)
	{
		UIViewModelBase tmp = CheckOut<UIViewModelBase>(useful);
		if (tmp == null)
			return;

		InitOrigin();
		tmp.gameObject.SetActive(true);
		tmp.transform.localPosition = new Vector3(offset, 0f, 0f);
		tmp.liteDatum = this.liteDatum;
	}
}
