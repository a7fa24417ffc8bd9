/*
 * A Xamarin.Forms Label subclass that adds no members or behaviour of its own.
 */
namespace caldeVia.Controls
{
    public class ExtendedLabel : Xamarin.Forms.Label
    {
        public ExtendedLabel() : base()
        {
        }
    }
}
