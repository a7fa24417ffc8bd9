/*
 * A Xamarin.Forms Button subclass that adds no members or behaviour of its own.
 */
namespace caldeVia.Controls
{
    public class ExtendedButton : Xamarin.Forms.Button
    {
        public ExtendedButton() : base()
        {
        }
    }
}
