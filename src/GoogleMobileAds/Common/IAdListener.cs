namespace GoogleMobileAds.Common
{
    /// <summary>
    /// This interface defines the callbacks that are raised for ads received notification, 
    /// ad opening, ad closing, failed to receive ad and when application will leave through ad.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// Called when ad is received. 
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when ad failed to receive.
        /// </summary>
        /// <param name="message">message describing failure.</param>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Called when user clicks on ad and gets diverted to application behind the View.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Called just before Ad gets close and application regain its control.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called when Ad gets close and application regain its control.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Called when user pressed the device back button while Ad was on
        /// display thereby lefting the application.
        /// </summary>
        void FireAdLeftApplication();
    }
}
