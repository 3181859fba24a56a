// Stand-in for Unity's Standard Assets image effects the game carried: the camera's motion blur keeps
// its settings; nothing is drawn.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class MotionBlur : MonoBehaviour
    {
        // How much of the previous frame is kept, 0 to 0.92.
        public float blurAmount = 0.8f;
    }
}
