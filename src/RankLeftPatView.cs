/*
 * Empty MonoBehaviour; both Start and Update do nothing.
 */
using UnityEngine;

//排行榜左侧分类
public class RankLeftPatView : MonoBehaviour
{
	void Start ()
	{

	}

	void Update ()
	{

	}
}
