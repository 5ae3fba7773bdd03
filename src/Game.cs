/*
 * Static game state; SaveGameSettings writes the coin count and theme flag to PlayerPrefs under
 * fixed keys.
 */
using UnityEngine;

public class Game
{
	public static bool isReadyForAppStore = true;
	public static int noOfCoinsLeft;
	public static int isAllThemeUnlocked;

	public static void SaveGameSettings()
	{
		PlayerPrefs.SetInt("Coins Left", noOfCoinsLeft);
		PlayerPrefs.SetInt("All Theme Unlocked", isAllThemeUnlocked);
	}
}
