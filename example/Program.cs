// Plays the engine's part, starting the scripts in a scene, and sends them the messages as the Android side does.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds a stage object carrying the scripts and two Character-tagged objects, sends Start and
/// then each message to every stage component by reflection, and reports the backdrop, animation,
/// visibility and camera pose.
/// </summary>
public class Program {
	public static void Main(string[] messages){
		Console.WriteLine(Play(messages));
	}

	public static string Play(params string[] messages){
		MeshRenderer backdrop = new MeshRenderer();
		Animation animation = new Animation();
		CameraControl camera = new CameraControl();
		GameObject stage = new GameObject("Stage", "", backdrop, animation, camera, new BackgroundControl(), new CharacterControl());
		Renderer mp = new SkinnedMeshRenderer(), jd = new MeshRenderer();
		new GameObject("mp_body", "Character", mp);
		new GameObject("jd_hat", "Character", jd);
		foreach(string message in messages.Prepend("Start")){
			// The message is split at the first space only, so "ShowMove charleston" gives the
			// method name ShowMove and the single argument charleston.
			string[] words = message.Split(' ', 2);
			foreach(Component c in stage.components){
				var method = c.GetType().GetMethod(words[0]);
				// The argument list is cut to the method's parameter count. Where no such method
				// exists, ?. skips both the call and the building of its arguments.
				method?.Invoke(c, words.Skip(1).Take(method.GetParameters().Length).ToArray());
			}
		}
		return "backdrop " + backdrop.material.mainTexture?.name + "\nmove " + animation.playing + (animation.enabled ? " playing" : " paused")
			+ "\nmp_body " + (mp.enabled ? "shown" : "hidden") + "\njd_hat " + (jd.enabled ? "shown" : "hidden")
			+ "\ncamera " + camera.transform.position + " " + camera.transform.eulerAngles;
	}
}
