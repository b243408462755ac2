/*
 * Swaps this object's material texture, loaded from Resources by name; non-Android starts show
 * paper_bg.
 */
using UnityEngine;

public partial class BackgroundControl : MonoBehaviour {
	
	public void Start () {
		if(Application.platform!=RuntimePlatform.Android){
			ShowTexture("paper_bg");
		}
	}
	
	public void Update () {
	
	}
	
	public void ShowTexture(string textureName){
		renderer.material.mainTexture = (Texture)Resources.Load(textureName);
	}
}
