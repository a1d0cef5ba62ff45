/*
 * Declares the places on screen where a banner ad can be put.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Ad position specifies the placement of a banner ad on a screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// The order of members sets their int values, from Top = 0 to BottomRight = 5. Reordering
        /// them changes the meaning of any value stored or passed as a number.
        /// </summary>
        Top,                  /*< Positions the banner ad centered along the top of the screen.*/
        Bottom,               /*< Positions the banner ad centered along the bottom of the screen.*/
        TopLeft,              /*< Positions the banner ad in the top-left corner of the screen.  */
        TopRight,             /*< Positions the banner ad in the top-right corner of the screen. */
        BottomLeft,           /*< Positions the banner ad in the bottom-left corner of the screen.*/
        BottomRight,          /*< Positions the banner ad in the bottom-right corner of the screen.*/
    }
}
