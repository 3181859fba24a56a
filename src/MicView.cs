/*
 * Microphone level meter: every interval seconds while enabled it lights a share of the progress
 * objects in proportion to ChatService.speaking, read on a 0 to 100 scale.
 */
using UnityEngine;
public class MicView : MonoBehaviour
{
    public float interval = 0.1f;
    public UnityEngine.GameObject[] progress;

    private void OnEnable()
    {
        this.InvokeRepeating("UpdateMic", this.interval, this.interval);
    }

    private void OnDisable()
    {
        this.CancelInvoke();
    }

    private void UpdateMic()
    {
        float speaking = ChatService.speaking;
        // Rounded to the nearest count: speaking 45 with 10 objects gives 4.5 plus 0.5, so the
        // first five are active.
        int num = (int)(speaking / 100f * progress.Length + 0.5f);
        int index = 0;
        for (int length = this.progress.Length; index < length; ++index)
        {
            GameObject gameObject = this.progress[index];
            if (null != (UnityEngine.Object)gameObject)
            {
                gameObject.SetActive(index < num);
            }
        }
    }
}
