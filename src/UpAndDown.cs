/*
 * Bobs this transform vertically on a sine wave around originY. Init resets the position and
 * phase, and runs on every enable.
 */
using UnityEngine;

public class UpAndDown : MonoBehaviour {
    public float originY;
    public float maxY;
    public float speed;
    

    private float x;
    private Vector3 pos;

    void OnEnable()
    {
        Init();
    }
    public void Init()
    {
        pos = this.transform.localPosition;
        pos.y = originY;
        this.transform.localPosition = pos;
        x = 0;
    }

	void Update ()
    {
        x += speed * Time.deltaTime;
        // Example: with maxY 5 and originY 10, y swings between 5 and 15.
        pos.y = Mathf.Sin(x) * maxY + originY;
        this.transform.localPosition = pos;
	}
}
