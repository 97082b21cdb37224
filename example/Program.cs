// Does the Unity engine's part for InappController, and no more: it adds the controller to a
// GameObject (Awake, then Start, which sets up the store), then restores or buys as the
// command-line words say, and last prints the diamonds.
using UnityEngine;

// Unity calls Start later, before the first frame; this stub calls it at once.
new GameObject().AddComponent<InappController>();
// Each word is a product id to buy, except restore.
foreach (string word in args)
{
	if (word == "restore")
		InappController.RestorePurchases();
	else
		InappController.Buy(word);
}
Debug.Log("Diamonds: " + GameManager.totalDiamon);
