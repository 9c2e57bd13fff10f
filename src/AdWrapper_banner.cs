using Android.Content;
using Android.Gms.Ads;

namespace sistemi_lite_free
{
    /// <summary>
    /// Makes the banners that the screens add to their layouts.
    /// </summary>
    static class AdWrapper_banner
    {
        public static AdView ConstructStandardBanner(Context con, AdSize adsize, string UnitID)
        {
            var ad = new AdView(con);
            ad.AdSize = adsize;
            ad.AdUnitId = UnitID;
            return ad;
        }

        public static AdView CustomBuild(AdView ad)
        {
            ad.LoadAd(new AdRequest.Builder().Build());
            return ad;
        }
    }
}
