// Stand-in for ZXing.Net.Mobile.Forms (not served): ZXingScannerPage. It scans while shown; the device's
// camera hands it a recognised code through Deliver, which raises OnScanResult with a ZXing.Result.
using ZXing.Mobile;
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerPage : ContentPage
    {
        readonly Label _topText = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Start, TextColor = Color.White };
        readonly Label _bottomText = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.End, TextColor = Color.White };

        public ZXingScannerPage()
            : this(null, null)
        {
        }

        public ZXingScannerPage(MobileBarcodeScanningOptions options = null, View customOverlay = null)
        {
            // The options tune the camera's decoder; the device's camera here needs none. The app
            // passes no overlay of its own, so the default texts show.
            var grid = new Grid { BackgroundColor = Color.Black };
            grid.Children.Add(_topText);
            grid.Children.Add(_bottomText);
            Content = grid;
        }

        public event ScanResultDelegate OnScanResult;

        public string DefaultOverlayTopText
        {
            get => _topText.Text;
            set => _topText.Text = value;
        }

        public string DefaultOverlayBottomText
        {
            get => _bottomText.Text;
            set => _bottomText.Text = value;
        }

        /// <summary>True while the page is shown, until the app stops the scan.</summary>
        public bool IsScanning { get; set; }

        /// <summary>The camera recognised a QR code. Returns false when the page was not scanning.</summary>
        public bool Deliver(string text)
        {
            if (!IsScanning)
                return false;
            OnScanResult?.Invoke(new Result(text, null, null, BarcodeFormat.QR_CODE));
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            IsScanning = true;
        }

        protected override void OnDisappearing()
        {
            IsScanning = false;
            base.OnDisappearing();
        }
    }
}
