/*
 * Stand-in of the ad service's Unity plug-in, which is not rebuilt: no ad is fetched, an
 * interstitial is shown by writing a line.
 */
using System;

namespace GoogleMobileAds
{
    public class Admob
    {
        public static readonly Admob instance = new Admob();

        /// <summary>How many times ShowInterstialCounter was called.</summary>
        public int counter { get; private set; }

        /// <summary>Counts the call; every third one shows an interstitial.</summary>
        public void ShowInterstialCounter()
        {
            counter++;
            if (counter % 3 == 0)
                Console.WriteLine("Interstitial ad shown at count " + counter);
        }
    }
}
