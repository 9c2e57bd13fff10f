using Android.App;
using Android.OS;
using Android.Views;

namespace sistemi_lite_free.sistemi
{
    [Activity(Label = "Sistema_Statistico", Theme = "@style/Theme.Custom")]
    public class Activity_sistema_ritardatari : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
        }
    }
}
