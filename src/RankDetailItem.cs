/*
 * One rank row view. It hands its model to the name cell. When the rank text parses as an integer,
 * ranks 1 to 3 show as a sprite with a matching particle effect, and any other rank shows as text
 * in the first label. The next four labels take col_2 to col_5, and the background shows only on
 * rows with an even memId.
 */
using System.Collections.Generic;
using UnityEngine;

public class RankDetailItem : UIViewModelBase
{
	public string first = "diyi_07";
	public string second = "di2_07";
	public string third = "disan_07";

	public UISprite bg;
	public UISprite rankSprite;
	public List<LabelModel> myDesList;
	public RankDetailItemName rankName;
	public UIEffectModel uiEffect;

	public string effectPath = "UIPrefab/Common/UIEffect";
	public int firstEffectId = 10000181;
	public int secondEffectId = 10000182;
	public int thirdEffectId = 10000183;

	protected override void Awake ()
	{
		base.Awake ();
		// Label order in the child hierarchy decides which column each index shows. Indices 0 to 4
		// are read, so at least five LabelModel children are expected.
		myDesList = new List<LabelModel> (this.gameObject.GetComponentsInChildren<LabelModel> ());
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		RankDetailModel model = this.liteDatumAs<RankDetailModel> ();
		if (rankName != null) {
			rankName.liteDatum = model;
		}
		if(model == null)
			return;

		int result;
		if (int.TryParse (model.rank, out result)) {
			SetGameObjectState (myDesList [0], false);
			SetGameObjectState (rankSprite.gameObject, false);
			// The effect prefab is loaded only while uiEffect is unset and is attached under
			// rankSprite. Later updates reuse the cached uiEffect.
			if (uiEffect == null) {
				GameObject effectObj = ResourcesService.LoadUI<GameObject> (effectPath);
				if (effectObj != null) {
					ParticlesInUIPanel particle = effectObj.GetComponent<ParticlesInUIPanel> ();
					particle.target = rankSprite;
					uiEffect = effectObj.GetComponentInChildren<UIEffectModel> (true);
				}

				UIService.AddObject (rankSprite != null ? rankSprite.gameObject : null, effectObj);
			}


			// Example: rank "2" shows the second sprite and effect id 10000182. Rank "15" or "0"
			// falls to the text branch and hides the effect.
			if (result > 0 && result < 4) {
				SetGameObjectState (rankSprite.gameObject, true);
				int effId = 0;
				if (result == 1) {
					SetSpriteMakePixelPerfect (rankSprite, first);
					effId = firstEffectId;
				} else if (result == 2) {
					SetSpriteMakePixelPerfect (rankSprite, second);
					effId = secondEffectId;
				} else if (result == 3) {
					SetSpriteMakePixelPerfect (rankSprite, third);
					effId = thirdEffectId;
				}

				if (uiEffect != null) {
					uiEffect.SetParticleCfgId (effId);
					uiEffect.InitPanel ();
					uiEffect.SetState (true);
				}
			} else {
				SetGameObjectState (myDesList [0], true);
				SetLabelData (myDesList [0], model.rank);

				if (uiEffect != null) {
					uiEffect.SetState (false);
				}
			}
		}
		// These labels are set even when the rank is not numeric; in that case the rank label and
		// sprite keep their previous state.
		SetLabelData (myDesList [1], model.col_2);
		SetLabelData (myDesList [2], model.col_3);
		SetLabelData (myDesList [3], model.col_4);
		SetLabelData (myDesList [4], model.col_5);
		SetGameObjectState (bg,this.memId %2 ==0);
	}

	public void CloseApplyGangBtn ()
	{
		UIService.CloseWindow (9410006);
	}
}
