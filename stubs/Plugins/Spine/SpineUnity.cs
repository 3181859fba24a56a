// Stand-in for the Spine runtime's Unity components (Esoteric Software): the animated skeleton component
// and the helper types scripts name. Nothing is drawn.
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonAnimation : MonoBehaviour
    {
        readonly Skeleton mSkeleton = new Skeleton();
        readonly AnimationState mState = new AnimationState();

        public Skeleton skeleton { get { return mSkeleton; } }

        public AnimationState AnimationState { get { return mState; } }
    }

    /// <summary>
    /// SkeletonDataAsset is a plain class here, while in Spine it is a ScriptableObject asset.
    /// </summary>
    public class SkeletonDataAsset
    {
    }

    public class SkeletonUtilityBone : MonoBehaviour
    {
        /// <summary>
        /// Mode has no members here; in Spine it has Follow and Override.
        /// </summary>
        public enum Mode
        {
        }
    }

    public class SpineAttachment
    {
        public struct Hierarchy
        {
        }
    }

    public class WaitForSpineAnimationComplete
    {
    }

    public class WaitForSpineEvent
    {
    }

    public class WaitForSpineTrackEntryEnd
    {
    }
}

namespace Spine.Unity.MeshGeneration
{
    public interface ISimpleMeshGenerator
    {
    }

    public interface ISubmeshSetMeshGenerator
    {
    }

    public struct MeshAndMaterials
    {
    }

    public struct SubmeshInstruction
    {
    }
}

namespace Spine.Unity.Modules
{
    public class SkeletonPartsRenderer : MonoBehaviour
    {
    }

    public class SkeletonRendererCustomMaterials : MonoBehaviour
    {
        public struct SlotMaterialOverride
        {
        }

        public struct AtlasMaterialOverride
        {
        }
    }
}
