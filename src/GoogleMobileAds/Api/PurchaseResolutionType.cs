namespace GoogleMobileAds.Api
{
    // Specifies the resolution of a custom IAP.
    public enum PurchaseResolutionType
    {
        // Specifies that the IAP attempt failed.
        Failure, // 0

        // Specifies that the IAP attempt succeeded.
        Success, // 1

        // Specifies that the IAP was cancelled by the user.
        Cancelled, // 2

        // Specifies that the product was not recognized.
        InvalidProduct // 3
    }
}
