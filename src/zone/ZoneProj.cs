/*
 * Sets up the zone scene's root: Awake attaches every zone service component to this one
 * GameObject. LateUpdate then keeps the object at the root of the hierarchy each frame.
 */
using UnityEngine;

namespace zone
{
    public class ZoneProj : BaseProj<ZoneProj>
    {
        Transform mTrans;

        public ZoneProj()
        {
        }

        void Awake()
        {
            mTrans = transform;

            #region Service
            
            // A component added to an active GameObject runs its Awake inside AddComponent, so the
            // services initialize in this order.
            gameObject.AddComponent<PlayingMethodService>();

            // Audio
            gameObject.AddComponent<AudioService>();
            gameObject.AddComponent<BGMService>();

            // Camera
            gameObject.AddComponent<CameraService>();

            gameObject.AddComponent<RoleService>();
            
            // ActorService
            gameObject.AddComponent<ActorService>();
            
            gameObject.AddComponent<DropItemViewService>();


            //-------------------------------------------
            // 场景服务
            gameObject.AddComponent<ZoneService>();
            gameObject.AddComponent<PreviewNewService>();
            gameObject.AddComponent<ZoneInputService>();

            // 故事
            gameObject.AddComponent<StoryBaseService>();

            // 小助手
            gameObject.AddComponent<AssistService>();

            // 境界
            gameObject.AddComponent<LevelService>();

            // 首冲
            gameObject.AddComponent<FirstBattleService>();

            // 坐骑
            gameObject.AddComponent<MountService>();

            gameObject.AddComponent<StoryService>();

            #endregion
        }

        /// <summary>
        /// If anything reparents this object, the method logs it, detaches it to the root, and
        /// resets its position to zero and its scale to one. It then sets the actor model set and
        /// the controlled actor, if any, back to their layers, 11 and 12.
        /// </summary>
        void AdjustParent()
        {
            if (mTrans.parent != null)
            {
                Debug.LogError("ZoneProj's parent is not null!");

                mTrans.parent = null;
                mTrans.position = Vector3.zero;
                mTrans.localScale = Vector3.one;

                // 重新调整了角色的Layer
                NGUITools.SetLayer(SetService.gActorModelSet.gameObject, 11);
                if (ZoneService.ctrlledActor != null) NGUITools.SetLayer(ZoneService.ctrlledActor.gameObject, 12);
            }
        }

        void LateUpdate()
        {
            AdjustParent();
        }
    }
}
