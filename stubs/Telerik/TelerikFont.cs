// Stand-in for Telerik UI for Xamarin (not served): the Telerik.XamarinForms.Common.Fonts namespace,
// which the app imports and uses nothing from.
namespace Telerik.XamarinForms.Common.Fonts
{
    /// <summary>Names of the fonts the controls draw their glyphs with.</summary>
    public static class TelerikFont
    {
    }
}
