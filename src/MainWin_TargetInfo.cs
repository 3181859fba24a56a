/*
 * Shows the selected target's head icon, level, name, buff list and a multi-bar health display in
 * the main window. DoDatumChanged casts the new datum to ZoneObject, fills the static parts and
 * draws the bars at once. DoUpdateView redraws health on later refreshes, playing a hit effect
 * and, for bosses, a shake. isFirstSelected marks the first refresh after a selection, which plays
 * no hit feedback. A repeating timer keeps the name colour matched to the target's title colour.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class MainWin_TargetInfo : UIViewModelBase
{
	public UISprite targetHead;
	public UISprite careerIcon;
	public GameObject carreer;
	public LabelModel targetLvLab;
	public LabelModel targetNameLab;
	public Color targetNameDefColor = Color.white;
	public UI2Slider[] targetBloodPro;
	public LabelModel targetBloodProCount;
	public LabelModel targetBlood;
	public int sliderWidth = 220;

	public AdapterBase buffAdapter;

	public Transform shakeTarget;
	public UIEffectModel uiEffectHit;
	bool isFirstSelected;

	public bool isBoss;
	public float ShakeTime;
	public Vector3 ShakePosition;
	public int degree;
	public float randomness;

	public Vector3 shakeRotation;
	public int shakeRotationvibrato = 10;
	public float shakeRotationrandomness = 90f;
	public Vector3 shakeRotationstrength;

	string mOriginIcon;
	UI2Slider mCurrSlider;
	ZoneObject zoneObject;
	float temp;
	List<Tween> tweens = new List<Tween>();

	protected override void Awake()
	{
		base.Awake();
		mOriginIcon = targetHead != null ? targetHead.spriteName : null;
		// Polls every half second, so a title colour that changes while the target stays selected
		// is still picked up.
		InvokeRepeating("UpdateTitleColor", 0.5f, 0.5f);
	}

	void UpdateTitleColor()
	{
		if (zoneObject != null)
		{
			SetLabelColor(targetNameLab, zoneObject.titles.nameTitle.showColor);
		}
	}

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged(oldDatum);
		SetViewDatum(buffAdapter, datum);
		// Reselecting the same datum skips the redraw and clears isFirstSelected, so the next
		// refresh may play hit feedback.
		if (oldDatum == datum)
		{
			this.isFirstSelected = false;
			return;
		}
		this.zoneObject = datum as ZoneObject;
		if (zoneObject != null)
		{
			SetLabelData(targetLvLab, zoneObject.level.ToString());
			SetLabelData(targetNameLab, zoneObject.cName);
			SetGameObjectState(carreer, false);
			SetLabelColor(targetNameLab, zoneObject.titles.nameTitle.showColor);
			if (zoneObject.cfg != null)
			{
				SetSprite(targetHead, zoneObject.cfg.icon);
			}
			else if (zoneObject.cCareer != null)
			{
				PlayerHeadIconModel headIcon = ZoneObjectService.GetHeadIconByCfgId(zoneObject.curHeadIconID);
				SetSprite(targetHead, headIcon != null ? headIcon.GetIconBySize(false) : string.Empty);
				SetSprite(careerIcon, zoneObject.cCareer.iconOnHead);
				SetGameObjectState(careerIcon, true);
				SetSprite(targetHead, zoneObject.cIcon);
			}
			else
				SetSprite(targetHead,mOriginIcon);
			// Objects whose cfg subObjectType is 0 get one full bar with the HP label hidden.
			// Every other object, including one without cfg, shows live HP.
			if (zoneObject == null || (zoneObject.cfg != null && zoneObject.cfg.subObjectType.Equals(0)))
			{
				SetNPCBlood();
			}
			else
			{
				targetBlood.gameObject.SetActive(true);
				UpdateBlood(true, zoneObject.curHp, zoneObject.maxHp);
			}
		}
		this.isFirstSelected = true;
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		if (zoneObject != null)
		{
			if (zoneObject.cfg != null && !zoneObject.cfg.subObjectType.Equals(0))
			{
				UpdateBlood(false, zoneObject.curHp, zoneObject.maxHp);
			}
			else
			{
				UpdateBlood(false, zoneObject.curHp, zoneObject.maxHp);
			}
			isFirstSelected = false;
		}
	}

	void SetNPCBlood()
	{
		targetBlood.gameObject.SetActive(false);
		// Only the first bar is set, and it is set to full.
		targetBloodPro[0].SetValue(zoneObject.maxHp, zoneObject.maxHp);
	}

	/// <summary>
	/// HP is split evenly across the bars, and barIdx picks the topmost bar that is partly filled.
	/// For example, with 3 bars, cur 500 and max 900: 500/900*3 = 1.67 gives barIdx 1, label "x2"
	/// and slider_value 300. Bar 0 is passed cur, bar 1 gets 499 % 300 = 199, and bar 2 is hidden.
	/// When cur equals max, barIdx 3 is clamped to 2.
	/// </summary>
	void UpdateBlood(bool imm, double cur, double max)
	{
		SetLabelData(targetBlood, string.Format("{0}/{1}", (long)cur, (long)max));

		int barCount = targetBloodPro.Length;
		int barIdx = (int)((float)cur / (float)max * barCount);
		barIdx = Mathf.Clamp(barIdx, 0, barCount - 1);
		// The label is blank when only the bottom bar is left. Otherwise it shows the number of
		// bars still shown, so barIdx 2 gives "x3".
		SetLabelData(targetBloodProCount, barIdx == 0 ? string.Empty : "x" + (barIdx + 1).ToString());

		double slider_value = max / barCount;

		int sliderIdx = Mathf.Clamp(barIdx, 0, targetBloodPro.Length - 1);
		mCurrSlider = targetBloodPro[sliderIdx];
		for (int i = 0; i < targetBloodPro.Length; ++i)
		{
			var slider = targetBloodPro[i];
			if (slider != null)
			{
				// Bars above the current one are hidden, and bars below it are passed a full
				// slider_value.
				SetGameObjectState(slider, i <= sliderIdx);
				double val;
				if (i == 0)
					val = cur;
				else if (i == sliderIdx)
					val = (cur - 1) % slider_value;
				else
					val = slider_value;
				// Only the current bar gets hit feedback. On the first refresh after a selection,
				// the loop stops here, before the hit effect and the shake.
				if (i == sliderIdx)
				{
					if (imm)
						slider.SetValue(val, slider_value, true);
					else
					{
						slider.SetValue(val, slider_value);
						if (isFirstSelected)
							break;
						HitUIEffect();
						LoseBloodTween();
					}
				}
				else
					slider.SetValue(val, slider_value);
			}
		}
	}

	void LoseBloodTween()
	{
		if (isBoss)
		{
			// Running shakes are killed and the target is reset to its origin before new ones
			// start, so repeated hits do not stack offsets.
			foreach (Tween t in tweens)
			{
				if (t != null && t.IsPlaying())
					t.Kill();

			}
			tweens.Clear();
			if (shakeTarget == null)
				return;
			shakeTarget.localPosition = Vector3.zero;
			shakeTarget.localRotation = Quaternion.Euler(0, 0, 0);
			tweens.Add(shakeTarget.DOShakePosition(ShakeTime, ShakePosition, degree, randomness));
			tweens.Add(shakeTarget.DOShakeRotation(ShakeTime, shakeRotationstrength, shakeRotationvibrato, shakeRotationrandomness));
		}
	}

	void HitUIEffect()
	{
		if (isBoss)
		{
			if (uiEffectHit != null && mCurrSlider != null)
			{
				// Places the hit effect along the bar using the current slider's percent; with
				// sliderWidth 220 and percent 0.5 it sits at x = 110.
				uiEffectHit.transform.localPosition = new Vector3((int)(sliderWidth * mCurrSlider.percent), 0);
			}
			SetUIEffectState(uiEffectHit, true);
		}
	}

	public void OnClickTartgetHeadBtn(ButtonModel btn)
	{
		Debug.Log("点击目标头像");
		// Only player targets open the lite-info menu, anchored at the clicked button.
		if (zoneObject == null || zoneObject.isPlayer == false || btn == null) return;
		UIDefWinService.OpenTargetLiteInfoAndMenuWin(zoneObject.uid, classify, UIWidget.Pivot.Bottom, btn.gameObject);
	}
}
