// Plays the engine's part: puts AudioScript on a GameObject, gives each clip field a blank placeholder clip
// named after the field, as the scene would, sends Awake and Start, then hands each argument to the script.
using System.Reflection;
using UnityEngine;

AudioScript script = new GameObject ().AddComponent<AudioScript> ();
foreach (FieldInfo field in typeof (AudioScript).GetFields ())
	if (field.FieldType == typeof (AudioClip))
		field.SetValue (script, new AudioClip { name = field.Name });
foreach (string message in new[] { "Awake", "Start" })
	typeof (AudioScript).GetMethod (message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (script, null);

foreach (string arg in args) {
	if (arg == "click")
		script.playButtonClickSound ();
	else if (arg == "stop")
		script.stopWalkingSound ();
	else if (arg == "off" || arg == "on")
		StaticVariables.soundsEnabled = arg == "on"; // the game's sound switch
	else
		script.playMusic (int.Parse (arg));
}
