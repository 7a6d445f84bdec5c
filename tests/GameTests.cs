using UnityEngine;
using Xunit;
using static UnityEngine.GameObject;
using static Xunit.Assert;

public class GameTests
{
	public GameTests() { scene.Clear(); Application.levels = new() { Game.Scene }; Game.Scene(); }
	/// <summary>
	/// The input stays held for every frame of the call; null means nothing is pressed.
	/// </summary>
	static void Play(int frames, string input = null) { while (frames-- > 0) Application.Frame(input); }
	static float X(string name) => Find(name).transform.position.x;

	[Fact]
	public void TapStartsAndFlaps()
	{
		Play(10);
		Equal(0, X("tile"));
		Play(1, "mouse0");
		Null(Find("names") ?? Find("ign"));
		Play(25);
		Equal(2, Find("player").transform.position.y, 0.01);
	}

	[Fact]
	public void CrashPausesAndTapRestarts()
	{
		Find("player").SendMessage("OnCollisionEnter");
		Equal(0, Time.timeScale);
		Find("player").SendMessage("click");
		Equal(1, Time.timeScale);
		Play(1, "mouse0");
		Play(1);
		Equal(0, X("tile"));
	}

	[Fact]
	public void ScoreGroundAndPillarsAfterR()
	{
		Play(1, "R");
		Play(145);
		// Find gives the first match, and the pillar template is off the scene, so it is never the
		// one found.
		var piller = Find("piller");
		var score = Find("score").GetComponent<UnityEngine.UI.Text>();
		Equal(0.4 + 6, X("tile"), 0.01);
		Equal(0.4, X("piller"), 0.1);
		InRange(piller.transform.position.y, -1.5, 3);
		Equal("1", score.text);
		Play(100);
		Equal("2", score.text);
		Play(90);
		DoesNotContain(piller, scene);
	}

	[Fact]
	public void ButtonsCloseThemselves()
	{
		Find("UI_M").SendMessage("click");
		Find("UI_button").SendMessage("destro");
		Find("button_destroy").SendMessage("button_des");
		// Destroys queued with no delay are applied at the end of this frame.
		Play(1);
		Null(Find("UI_M") ?? Find("UI_button") ?? Find("button_destroy"));
	}
}
