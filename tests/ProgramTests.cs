/*
 * Drives Program.Play with message lists and checks that its report contains the expected lines,
 * so each case states only the lines it cares about.
 */
using UnityEngine;
using Xunit;

public class ProgramTests {
	/// <summary>
	/// The first value is the expected text and the rest are the messages; a case with none shows
	/// the state after Start alone.
	/// </summary>
	[Theory]
	[InlineData("backdrop paper_bg\nmove lindey playing\nmp_body shown\njd_hat hidden\ncamera <2.016747, -0.4862438, -4.482078>")]
	[InlineData("camera <1.91687, -0.4564944, -3.794949>", "MoveCamera instruction", "MoveCamera nowhere")]
	[InlineData("move charleston playing", "ShowMove charleston")]
	[InlineData("move lindey paused", "PauseAnim")]
	[InlineData("move lindey playing", "PauseAnim", "UnpauseAnim")]
	[InlineData("mp_body hidden\njd_hat shown", "ShowCharacter jd")]
	[InlineData("mp_body hidden\njd_hat hidden", "HideCharacter")]
	public void PlayShows(string shown, params string[] messages){
		Assert.Contains(shown, Program.Play(messages));
	}

	[Fact]
	public void ShowCharacterPassesShortNames(){
		// This object stays in the static scene list, so Play finds it among the Character-tagged
		// objects.
		new GameObject("jd", "Character", new MeshRenderer());
		Assert.Contains("jd_hat shown", Program.Play("ShowCharacter jd"));
	}
}
