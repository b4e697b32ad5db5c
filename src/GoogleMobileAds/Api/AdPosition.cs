namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the ad positions supported for positioning ads.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Explicit values keep the numbers fixed if members are reordered.
        /// </summary>
        Top = 0,
        Bottom = 1,
    };
}
