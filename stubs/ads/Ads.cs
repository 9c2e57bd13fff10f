// Stand-in for Google Mobile Ads, written for this project: no ad network is reached. A banner
// shows on the device's screen once an ad request was loaded into it; an interstitial is printed
// by the device when shown and closes at once.
using Android.Content;
using Android.Views;
using AndroidHost;

namespace Android.Gms.Ads
{
    public class AdSize : Java.Lang.Object
    {
        public static readonly AdSize SmartBanner = new AdSize("SMART_BANNER");
        readonly string name;
        AdSize(string name) { this.name = name; }
        public override string ToString() => name;
    }

    public class AdRequest : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdView : View
    {
        public AdView(Context context) : base(context) { }
        public AdSize AdSize { get; set; }
        public string AdUnitId { get; set; }
        public bool Loaded { get; private set; }
        public void LoadAd(AdRequest request) { Loaded = true; }
        public void Resume() { }
        public void Pause() { }
        public void Destroy() { Loaded = false; }
        protected override string ScreenText() => "[banner " + AdSize + " " + AdUnitId + "]";
        protected override bool Listed => Loaded;
    }

    public class AdListener : Java.Lang.Object
    {
        public virtual void OnAdLoaded() { }
        public virtual void OnAdClosed() { }
    }

    public class InterstitialAd : Java.Lang.Object
    {
        public InterstitialAd(Context context) { }
        public string AdUnitId { get; set; }
        public AdListener AdListener { get; set; }

        public void LoadAd(AdRequest request)
        {
            AdListener?.OnAdLoaded();
        }

        public void Show()
        {
            Device.Print("[ad] interstitial " + AdUnitId);
            AdListener?.OnAdClosed();
        }
    }
}
