/*
 * Mirrors ModelSetBase.gModelTotal into modelTotal after each frame's updates, for inspection.
 */
using UnityEngine;

public class MemDebuger : MonoBehaviour
{
    public int modelTotal;
    public int liteModelTotal;

    private void LateUpdate()
    {
        modelTotal = ModelSetBase.gModelTotal;
    }
}
