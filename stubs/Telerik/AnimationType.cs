// Stand-in for Telerik UI for Xamarin (not served): the busy indicator's animation choices the app uses.
namespace Telerik.XamarinForms.Primitives
{
    public enum AnimationType
    {
        Animation4
    }
}
