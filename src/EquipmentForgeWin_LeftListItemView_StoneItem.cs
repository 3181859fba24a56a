/*
 * Draws one gem hole. When the hole holds a stone, it sets the quality box and icon sprites and
 * updates a QualityFrame with quality type 3. An empty hole hides both sprites, and the lock
 * sprite follows isLock.
 */
using UnityEngine;

public class EquipmentForgeWin_LeftListItemView_StoneItem : ListItemView {

	public UISprite quaSprite;
	public UISprite iconSprite;
	public UISprite lockSprite;
	
	private QualityFrame mFrame;
	private static int gQualityType = 3;

	protected override void DoUpdateView () {
		base.DoUpdateView ();
		StoneHoleModel model = datum as StoneHoleModel;
		if (model != null) {
			PlayerGemStoneModel stone = model.item;
			if (stone != null) {
				SetSprite (quaSprite, stone.quaDef!=null?stone.quaDef.stdYuanQuaBox:string.Empty);
				SetSprite (iconSprite, stone.icon);
				// Created on the first filled hole, bound to quaSprite, and reused on every later
				// refresh.
				if(mFrame == null){
					mFrame = new QualityFrame();
					mFrame.quaIcon = quaSprite;
				}
				mFrame.UpdateQuality(gQualityType, stone.quality);
			}
			SetGameObjectState (quaSprite, model.item != null);
			SetGameObjectState (iconSprite, model.item != null);
			SetGameObjectState(lockSprite, model.isLock);
		}
	}
}
