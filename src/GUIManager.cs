/*
 * Awake stores the static instance; UpdateGUI copies Game.noOfCoinsLeft into coinsText, which must
 * be assigned first.
 */
using UnityEngine;

public class GUIManager : MonoBehaviour
{
	internal static GUIManager instance;
	public TextMesh coinsText;

	void Awake()
	{
		instance = this;
	}

	internal void UpdateGUI()
	{
		coinsText.text = Game.noOfCoinsLeft.ToString();
	}
}
