using Android.App;
using Android.OS;
using Android.Views;

namespace sistemi_lite_free.archivio
{
    [Activity(Label = "Archivio", Theme = "@style/Theme.Custom")]
    public class Activity_archivio : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
        }
    }
}
