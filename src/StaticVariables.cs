public static class StaticVariables {

	// The game's sound switch; the game starts with sound on.
	public static bool soundsEnabled = true;
}
