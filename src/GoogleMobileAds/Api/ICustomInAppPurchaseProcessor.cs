namespace GoogleMobileAds.Api
{
    // Handles custom IAP triggered by loaded ads.
    public interface ICustomInAppPurchaseProcessor
    {
        // Called after an IAP for an ad loaded with this processor was resolved.
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
