/*
 * Snaps the camera to one of two fixed poses by name; off Android it starts at the celebration
 * pose.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour {

	public void Start () {
		if(Application.platform!=RuntimePlatform.Android){
			MoveCamera("celebration");
		}
	}
	
	public void Update () {
	
	}
	
	/// <summary>
	/// Unrecognized names match no case, so the transform keeps its current pose.
	/// </summary>
	public void MoveCamera(string positionName){
		switch(positionName){
		case "instruction":
			transform.position = new Vector3(1.91687f, -0.4564944f, -3.794949f);
			transform.eulerAngles = new Vector3(353.5747f, 191.0686f, 359.1471f);	
			break;
		case "celebration":
			transform.position = new Vector3(2.016747f, -0.4862438f, -4.482078f);
			transform.eulerAngles = new Vector3(1.873283f, 183.9141f, 357.6968f);	
			break;
		}
	}
}
