using UnityEngine;

/// <summary>
/// Empty MonoBehaviour with no behaviour of its own.
/// </summary>
public class ApperanceInfoAdapter: MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
