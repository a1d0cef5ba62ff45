/*
 * Gender values for ad requests. Unknown is the zero, default value.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Specifies the user's gender.
    /// </summary>
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
