// Stand-in for Xamarin.CommunityToolkit (not served): InvertedBoolConverter and the toolkit's XAML namespace.
using System;
using System.Globalization;
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Converters")]

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>Turns true into false and false into true, both ways.</summary>
    public class InvertedBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

        // A missing value (null) counts as false.
        static object Invert(object value) => !(value is bool b && b);
    }
}
