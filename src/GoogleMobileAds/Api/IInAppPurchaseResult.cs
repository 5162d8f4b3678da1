namespace GoogleMobileAds.Api
{
    // Contains information about a completed IAP.
    public interface IInAppPurchaseResult
    {
        // The product ID.
        string ProductId { get; }

        // Sent to indicate that the purchase is complete.
        void FinishPurchase();
    }
}
