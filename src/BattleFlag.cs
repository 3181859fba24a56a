/*
 * Sets the main texture of a flag renderer's material, which Init stores.
 */
using UnityEngine;
using DG.Tweening;

public class BattleFlag : MonoBehaviour
{

	private Renderer flag;
	private Material flagMat;
	private Texture To;
	private float speed =1f;

	/// <summary>
	/// Call first, since the other methods use the stored material.
	/// </summary>
	public void Init(Renderer mr){
		flag = mr;
		flagMat = flag.material;

	}

	public void SetFirstFlag(Texture tex){
		flagMat.mainTexture = tex;
	}

	public void FlagChange(Texture tto ,float tspeed){

		flagMat.mainTexture = tto;

	}



}
