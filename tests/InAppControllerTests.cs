/*
 * Runs purchases through Example.Main or hand-built objects against the stub store. Flags such as
 * OpenIABTest.paid are reset in finally blocks, and coin counts are read before acting, because
 * static fields and PlayerPrefs persist between tests.
 */
using UnityEngine;
using Xunit;

public class InAppControllerTests
{
	[Fact]
	public void StartReadsHasDoneIap()
	{
		PlayerPrefs.SetInt("Has Done IAP", 1);
		// Cleared first, so the assertion shows that Start read the stored 1 rather than an old
		// value.
		InAppController.hasDoneIap = 0;
		Example.Main(new string[0]);
		Assert.Equal(1, InAppController.hasDoneIap);
	}

	[Fact]
	public void StorePurchaseGrantsCoinsOnlyWhenPaid()
	{
		int coins = Game.noOfCoinsLeft;
		Example.Main(new[] { InAppController.coinPack3IAPIdentifier });
		// The stub store answers unpaid, so the first run must leave the coin count unchanged.
		Assert.Equal(coins, Game.noOfCoinsLeft);
		OpenIABTest.paid = true;
		try
		{
			Example.Main(new[] { InAppController.coinPack3IAPIdentifier });
		}
		finally
		{
			OpenIABTest.paid = false;
		}
		Assert.Equal(coins + 80000, Game.noOfCoinsLeft);
		Assert.Equal((coins + 80000).ToString(), MainScreen.instance.coinsText.text);
		Assert.Equal(coins + 80000, PlayerPrefs.GetInt("Coins Left", 0));
	}

	[Fact]
	public void UnlockAllThemesOnSlotLevel()
	{
		Game.isAllThemeUnlocked = 0;
		Application.loadedLevelName = "Slot";
		GUIManager guiManager = new GUIManager();
		guiManager.coinsText = new TextMesh();
		guiManager.SendMessage("Awake");
		new InAppController().SendMessage("Awake");
		OpenIABTest.paid = true;
		try
		{
			InAppController.instance.PurchaseProduct(InAppController.unlockAllThemeIdentifier);
		}
		finally
		{
			OpenIABTest.paid = false;
			Application.loadedLevelName = "Main Menu";
		}
		Assert.Equal(1, PlayerPrefs.GetInt("All Theme Unlocked", 0));
		Assert.Equal(Game.noOfCoinsLeft.ToString(), guiManager.coinsText.text);
	}

	[Fact]
	public void DummyPurchaseGrantsCoinPack1AfterDelay()
	{
		int coins = Game.noOfCoinsLeft;
		// With this flag false, the test expects coin pack 1 to add 10000 coins even though
		// OpenIABTest.paid stays false.
		Game.isReadyForAppStore = false;
		try
		{
			Example.Main(new[] { InAppController.coinPack1IAPIdentifier });
		}
		finally
		{
			Game.isReadyForAppStore = true;
		}
		Assert.Equal(coins + 10000, Game.noOfCoinsLeft);
	}
}
