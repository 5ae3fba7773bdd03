// Stands in for the store's billing (OpenIAB): it answers unpaid; only a test sets paid.
public class OpenIABTest
{
	internal static OpenIABTest instance = new OpenIABTest();
	internal static bool paid = false;

	public void PurchaseProduct(string productIdentifier)
	{
		if (paid)
			InAppController.instance.OnPurchaseSuccessful(productIdentifier, "receipt", 1);
		else
			InAppController.instance.OnPurchaseFailed(productIdentifier + " is not paid for");
	}
}
