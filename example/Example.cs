/*
 * Simulates a main-menu session: sets the level name, gives MainScreen a coin label, runs Awake
 * and Start by name, then purchases each given product.
 */
using UnityEngine;

internal static class Example
{
	internal static void Main(string[] productIdentifiers)
	{
		Application.loadedLevelName = "Main Menu";
		MainScreen mainScreen = new MainScreen();
		mainScreen.coinsText = new TextMesh();
		InAppController inAppController = new InAppController();
		mainScreen.SendMessage("Awake");
		inAppController.SendMessage("Awake");
		inAppController.SendMessage("Start");
		foreach (string productIdentifier in productIdentifiers)
			inAppController.PurchaseProduct(productIdentifier);
	}
}
