using Android.App;
using Android.OS;
using Android.Views;

namespace sistemi_lite_free.sistemi
{
    [Activity(Label = "Sistema", Theme = "@style/Theme.Custom")]
    public class Activity_visualizza_sistema : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
        }
    }
}
