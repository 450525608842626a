// Stand-in for the billing plugin: it takes no payment.
using UnityEngine;

public static class GoogleIAB {
	static string key;

	public static void init(string publicKey) => key = publicKey;
	public static void purchaseProduct(string sku, string payload) => Log(sku + " was not paid");
	public static void queryInventory(string[] skus) => Log(string.Join(", ", skus) + " not owned");
	static void Log(string answer) => Debug.Log(key == null ? "Billing is not set up" : answer);
}
