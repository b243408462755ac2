/*
 * Plays animation clips and toggles the renderers of objects tagged Character; off Android it
 * starts with mp shown playing lindey.
 */
using UnityEngine;

public class CharacterControl : MonoBehaviour {
	
	public void Start () {
		if(Application.platform!=RuntimePlatform.Android){
			ShowCharacter("mp");
			ShowMove("lindey");
		}
	}
	
	public void Update () {
	
	}
	
	public void ShowMove(string move){
		animation.Play(move);
	}
	
	/// <summary>
	/// Disabling the Animation component freezes playback until UnpauseAnim re-enables it.
	/// </summary>
	public void PauseAnim(){
		animation.enabled = false;
	}
	
	public void UnpauseAnim(){
		animation.enabled = true;
	}
	
	public void HideCharacter(){
		foreach(GameObject go in GameObject.FindGameObjectsWithTag("Character")){
			MeshRenderer sm = (MeshRenderer)go.GetComponent(typeof(MeshRenderer));
			if(sm){sm.enabled=false;}
			SkinnedMeshRenderer skinnedSm = (SkinnedMeshRenderer)go.GetComponent(typeof(SkinnedMeshRenderer));
			if(skinnedSm){skinnedSm.enabled=false;}
		}
	}
	
	/// <summary>
	/// Mesh and skinned renderers stay on only for names starting with initials plus underscore:
	/// "mp" shows mp_body but hides mpx_body.
	/// </summary>
	public void ShowCharacter(string initials){
		string namePrefix = initials+"_";
		foreach(GameObject go in GameObject.FindGameObjectsWithTag("Character")){
			MeshRenderer sm = (MeshRenderer)go.GetComponent(typeof(MeshRenderer));
			if(sm){sm.enabled= go.name.StartsWith(namePrefix);}
			SkinnedMeshRenderer skinnedSm = (SkinnedMeshRenderer)go.GetComponent(typeof(SkinnedMeshRenderer));
			if(skinnedSm){skinnedSm.enabled = go.name.StartsWith(namePrefix);}
		}
	}
}
