namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender definition used to specify the gender of the user for better ad targeting.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is member zero, so an unset Gender defaults to Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
