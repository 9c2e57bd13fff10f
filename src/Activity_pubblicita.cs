using Android.App;
using Android.OS;
using Android.Views;

namespace sistemi_lite_free
{
    [Activity(Label = "Pubblicita", Theme = "@style/Theme.Custom")]
    public class Activity_pubblicita : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
        }
    }
}
