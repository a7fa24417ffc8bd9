// Stand-in for ZXing.Net.Mobile (not served): the scanner's options (none are needed here).
namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
    }
}
