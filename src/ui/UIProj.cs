/*
 * Bootstraps the UI layer by adding the UI services as components in Awake, with a test service
 * added only in debug mode. Every LateUpdate it checks that this object has no parent. If it does,
 * it logs an error, detaches, and resets position and scale. It then puts the actor set on layer
 * 11 and the controlled actor, when present, on layer 12.
 */
using UnityEngine;

namespace ui
{
    public class UIProj : BaseProj<UIProj>
    {
        private Transform mTrans;

        private void Awake()
        {
            mTrans = transform;
            gameObject.AddComponent<UIService>();
            gameObject.AddComponent<UIDefConstantService>();
            gameObject.AddComponent<UIDefWinService>();
            gameObject.AddComponent<UIPropService>();
            gameObject.AddComponent<UILogicService>();
            gameObject.AddComponent<HUDService>();
            gameObject.AddComponent<UICommonService>();
            gameObject.AddComponent<UIMainWinService>();

            if (AppSetting.debugMode)
                gameObject.AddComponent<TestService>();
        }

        private void AdjustParent()
        {
            if (mTrans.parent != null)
            {
                Debug.LogError("UIProj's parent is not null!");

                mTrans.parent = null;
                mTrans.position = Vector3.zero;
                mTrans.localScale = Vector3.one;
                NGUITools.SetLayer(SetService.gActorModelSet.gameObject, 11);
                if (ZoneService.ctrlledActor != null)
                    NGUITools.SetLayer(ZoneService.ctrlledActor.gameObject, 12);
            }
        }

        private void LateUpdate()
        {
            // Runs every frame, so a reparenting is undone by the end of the frame in which it is
            // first detected.
            AdjustParent();
        }
    }
}
