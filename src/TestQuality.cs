/*
 * Each SetQuality call moves the resolution from Low to High, High to Middle, and Middle to Low,
 * then sends the matching level to DeviceService and shows its label text.
 */
using UnityEngine;

public class TestQuality : MonoBehaviour {

	public UILabel lbl;

	private DeviceResolution res;
	private string word;

	int i = 1;

	public void SetQuality(){
		if (res == DeviceResolution.Low) {
			i = 3;
			word = "画质 高";
			res = DeviceResolution.High;
		} else if(res == DeviceResolution.Middle){
			i = 1;
			word = "画质 低";
			res = DeviceResolution.Low;

		} else{
			i = 2;
			word = "画质 中";
			res = DeviceResolution.Middle;

		}
		DeviceService.SetScreenResolute (res);
		DeviceService.UpdateQuality (i);
		lbl.text = word;
	}

	void Start () {
		// Starting from Low makes this first call select High with level 3.
		res = DeviceResolution.Low;
		SetQuality ();
	}
}
