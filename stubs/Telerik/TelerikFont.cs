// Stand-in for Telerik UI for Xamarin (not served): the Telerik.XamarinForms.Common.Fonts namespace.
namespace Telerik.XamarinForms.Common.Fonts
{
    /// <summary>Names of the fonts the controls draw their glyphs with.</summary>
    public static class TelerikFont
    {
        /// <summary>Font family of the glyphs (here: the platform's default font).</summary>
        public const string Name = "";
    }
}
