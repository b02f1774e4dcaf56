using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, so the tests run one after another: they share the console and the static sound switch.
public class AudioScriptTests {

	readonly StringWriter output = new StringWriter ();
	readonly AudioScript script;

	// As the engine joins the script: on a GameObject, each clip field given a placeholder clip named after it, then Awake.
	public AudioScriptTests () {
		// A test that switched sound off would otherwise leave it off for the next, since xUnit
		// builds a new instance per test but the switch is static.
		StaticVariables.soundsEnabled = true;
		script = new GameObject ().AddComponent<AudioScript> ();
		foreach (FieldInfo field in typeof (AudioScript).GetFields ())
			if (field.FieldType == typeof (AudioClip))
				field.SetValue (script, new AudioClip { name = field.Name });
		typeof (AudioScript).GetMethod ("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (script, null);
		// Redirected after Awake, so anything Awake prints stays out of the buffer.
		Console.SetOut (output);
	}

	// What the stand-in printed since the last call.
	string[] printed () {
		// RemoveEmptyEntries makes an empty buffer give no lines, which Assert.Empty needs.
		string[] lines = output.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		// Clearing means the next call returns only lines printed after this one.
		output.GetStringBuilder ().Clear ();
		return lines;
	}

	[Fact]
	public void awakeBuildsOneSourceAClip () {
		script.playMusic (-1);
		script.playMusic (8);
		Assert.Equal (new[] { "play bgMusic volume 0.5 loop", "play BrickWallCollisionClip volume 0.5" }, printed ());
	}

	[Fact]
	public void playMusicPlaysTheEventsClip () {
		script.playMusic (3);
		script.playMusic (14);
		Assert.Equal (new[] { "play SignBoardClip volume 0.3", "play StreetLightsClip volume 1" }, printed ());
	}

	[Fact]
	public void soundSwitchIgnoresCodesAndMinusTwoStopsTheMusic () {
		script.playMusic (-1);
		script.playMusic (-2);
		Assert.Equal (new[] { "play bgMusic volume 0.5 loop" }, printed ());
		StaticVariables.soundsEnabled = false;
		for (int code = -1; code <= 16; code++)
			script.playMusic (code);
		Assert.Empty (printed ());
		script.playMusic (-2);
		Assert.Equal (new[] { "stop bgMusic" }, printed ());
	}

	[Fact]
	public void buttonClickPlaysOnlyWhileSoundsAreOn () {
		script.playButtonClickSound ();
		StaticVariables.soundsEnabled = false;
		script.playButtonClickSound ();
		Assert.Equal (new[] { "play buttonClick volume 1" }, printed ());
	}

	[Fact]
	public void stopWalkingSoundStopsWalkRunAndFence () {
		script.playMusic (6);
		script.playMusic (7);
		script.stopWalkingSound ();
		script.playMusic (6);
		Assert.Equal (new[] { "play walkClip volume 0.1", "play runClip volume 0.1",
			"stop FenceCollisionClip", "stop walkClip", "stop runClip", "play walkClip volume 0.1" }, printed ());
	}

	[Fact]
	public void guardedCodesDontRestartAPlayingClipAndUnlistedCodesPlayNothing () {
		foreach (int code in new[] { 0, 1, 5, 6, 7, 9, 11, 12 }) {
			script.playMusic (code);
			Assert.Single (printed ());
			script.playMusic (code);
			Assert.Empty (printed ());
		}
		script.playMusic (10);
		Assert.Empty (printed ());
	}
}
