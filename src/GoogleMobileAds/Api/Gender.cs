namespace GoogleMobileAds.Api
{
    // Specifies the gender of the user.
    public enum Gender
    {
        // Specifies that the gender of the user is unknown.
        Unknown,

        // Specifies that the user is male.
        Male,

        // Specifies that the user is female.
        Female
    }
}
