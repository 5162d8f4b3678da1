namespace GoogleMobileAds.Api
{
    // Handles IAP triggered by ads without a custom product defined. Invoked
    // for AdmobFree and DirectAds.
    public interface IDefaultInAppPurchaseProcessor
    {
        // Publisher specified Android in-app purchase public key. Used when
        // AdMob transaction is uploaded to the publisher's Android in-app
        // billing (go/androidiab) account.
        string AndroidPublicKey { get; }

        // Called after an IAP for an ad loaded with this processor was resolved.
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        // Called when there is a request for an IAP for a product.
        bool IsValidPurchase(string sku);
    }
}
