/*
 * Buys a product from the store and, only when the purchase succeeds, grants by index: 0 calls
 * Data.RemoveAdsPurchased, 1 calls Data.UnlockAllPurchased, any other index grants nothing.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class MyIAPManager : MonoBehaviour
{
    public static PurchaseID_Controller[] purchaseIDController;

    public void BuyProductID(string productId, int index)
    {
        if (!Store.Buy(productId))
        {
            Debug.Log("Purchase failed: " + productId);
        }
        else if (index == 0)
        {
            Data.RemoveAdsPurchased();
        }
        else if (index == 1)
        {
            Data.UnlockAllPurchased();
        }
    }
}

[System.Serializable]
public class PurchaseID_Controller
{
    public string purchaseID;
}
