namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Specifies the gender of the user whose Google Mobile ads to show.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown comes first, so an unset Gender defaults to it (0).
        /// </summary>
        Unknown,
        Male,
        Female,
    };
}
