/*
 * Stand-in of the ad plug-in's types that its interfaces in src/GoogleMobileAds name. Nothing calls
 * a member of theirs, so they have none.
 */
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdSize
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
