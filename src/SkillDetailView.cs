/*
 * Shows one PlayerSkillModel's name, description, damage type icons and a video preview image
 * loaded through a shared texture cache. Starting the video hides the image, play button and
 * damage list; the end of playback shows them again. Whenever the parent panel's geometry updates,
 * the video material's render queue is set three above the panel's starting queue.
 */
using UnityEngine;

public class SkillDetailView : FragmentModel
{
	/// <summary>
	/// Static, so every instance shares one cache created with capacity argument 3.
	/// </summary>
	private static ResCache<Texture> gSkillTxtCache = new ResCache<Texture>(3);

	/// <summary>
	/// 技能视频截图
	/// </summary>
	public UITexture mVideoImg;

	/// <summary>
	/// 技能视频
	/// </summary>
	public VideoPlay mVideoPlay;

	/// <summary>
	/// 播放视频按钮
	/// </summary>
	public ButtonModel mPlayVideoBtn;

	public LabelModel mSkillNameLab;

	public LabelModel mSkillDescLab;

	/// <summary>
	/// 技能伤害类型列表
	/// </summary>
	public SkillDmgTypeItemAdapter adapter;

	override protected void Awake()
	{
		base.Awake ();
		if (mVideoPlay != null)
		{
			mVideoPlay.OnVideoPlayOver += OnVideoPlayOver;
			mVideoPlay.OnVideoPlay += OnVideoPlay;
		}
	}

	override protected void Start()
	{
		base.Start ();
		if (parentWindow != null && parentWindow.panel != null)
			parentWindow.panel.onGeometryUpdated += onGeometryUpdated;
	}

	override protected void DoOnDestroy()
	{
		base.DoOnDestroy ();
		if (mVideoPlay != null)
		{
			mVideoPlay.OnVideoPlayOver -= OnVideoPlayOver;
			mVideoPlay.OnVideoPlay -= OnVideoPlay;
		}
		if (parentWindow != null && parentWindow.panel != null)
			parentWindow.panel.onGeometryUpdated -= onGeometryUpdated;
	}

	void OnVideoPlayOver()
	{
		SetVideoContentState (true);
	}

	void OnVideoPlay()
	{
		SetVideoContentState (false);
	}

	void SetVideoContentState(bool state)
	{
		SetGameObjectState(mVideoImg,state);
		SetGameObjectState(mPlayVideoBtn,state);
		SetGameObjectState(adapter,state);
	}

	void onGeometryUpdated()
	{
		// Follows the panel's starting queue, e.g. 3000 gives 3003.
		mVideoPlay.GetMaterial.renderQueue = parentWindow.panel.startingRenderQueue + 3;
	}

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged (oldDatum);
		var model = datumAs<PlayerSkillModel>();
		// Rebuilds only when the datum object changed; assigning the same model again skips the
		// reset.
		if (model != null && oldDatum != this.datum) 
		{
			if (!string.IsNullOrEmpty(model.skillVideoImg)) 
			{
				// A null texture from the cache leaves the previous image on mVideoImg.
				Texture texture = gSkillTxtCache.Request(model.skillVideoImg);
				if(texture != null)
				{
					mVideoImg.mainTexture = texture;
				}
			}
			// Shows the preview content and closes any running video before the new skill's text
			// and damage types are set.
			SetVideoContentState(true);
			mVideoPlay.CloseVideo();
			SetLabelData(mSkillNameLab, model.nameText);
			SetLabelData(mSkillDescLab, model.descText);
			adapter.SetParam (model.skillDmgTypes);
		}
	}

	/// <summary>
	/// Plays only when the skill has a non-empty video path.
	/// </summary>
	void OnClickPlayVideoBtn(ButtonModel btn)
	{
		var model = datumAs<PlayerSkillModel>();
		if (model != null && mVideoPlay != null && !string.IsNullOrEmpty (model.skillVideo))
		{
			mVideoPlay.Play (model.skillVideo);
		}
	}
}
