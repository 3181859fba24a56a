/*
 * Connects a NetworkManager client to the address typed in the input, keeping the previous address
 * when the input is empty. The client is stopped when this object is destroyed.
 */
using UnityEngine;
using UnityEngine.Networking;

public class TestRemoteWin : FragmentModel
{
	public UIInput input;
	public NetworkManager nm;
	
	protected override void OnDestroy ()
	{
		if(nm!=null){
			nm.StopClient();
		}
		base.OnDestroy ();
	}
	
	private void OnConnectToServer() {
		if (nm != null) {
			if (!string.IsNullOrEmpty (input.value)) {
			
				nm.networkAddress = input.value;
			}
			nm.StopClient();
			nm.StartClient ();
		}
	}

}
