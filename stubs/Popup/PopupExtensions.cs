// Stand-in for Rg.Plugins.Popup (not served): the Rg.Plugins.Popup.Extensions namespace, which the app
// imports and uses nothing from.
namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
    }
}
