using Android.App;
using Android.Gms.Ads;
using Android.OS;
using Android.Views;

namespace sistemi_lite_free
{
    /// <summary>
    /// Shows one interstitial; when it closes the number generator is unlocked and the screen
    /// closes, so MainActivity.resume_main1 shows the generator.
    /// </summary>
    [Activity(Label = "Pubblicita", Theme = "@style/Theme.Custom")]
    public class Activity_pubblicita : Activity
    {
        InterstitialAd pubblicita;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layout_pubblicita);

            pubblicita = new InterstitialAd(this);
            pubblicita.AdUnitId = MainActivity.inter_pub;
            // The listener is set before loading, so OnAdLoaded is heard even when the ad is
            // ready at once.
            pubblicita.AdListener = new ascoltatore_pubblicita(this);
            pubblicita.LoadAd(new AdRequest.Builder().Build());
        }

        class ascoltatore_pubblicita : AdListener
        {
            readonly Activity_pubblicita act;

            public ascoltatore_pubblicita(Activity_pubblicita act)
            {
                this.act = act;
            }

            //appena caricata si mostra
            public override void OnAdLoaded()
            {
                act.pubblicita.Show();
            }

            //chiusa la pubblicita si sblocca il generatore e si torna indietro
            public override void OnAdClosed()
            {
                MainActivity.sblocco_generatore_numeri = true;
                act.Finish();
            }
        }
    }
}
