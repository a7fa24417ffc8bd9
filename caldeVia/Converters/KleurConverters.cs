using System;
using System.Globalization;
using Xamarin.Forms;

namespace caldeVia.Converters
{
    /// <summary>
    /// Bar beside an item: orange while its changes are not yet uploaded.
    /// </summary>
    public class GewijzigdKleurConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool gewijzigd && gewijzigd ? Color.Orange : Color.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Bar beside an item: green when the item is finished, red when not.
    /// </summary>
    public class GereedKleurConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool gereed && gereed ? Color.Green : Color.Red;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// An X coordinate above 0 means the item is marked on the drawing.
    /// </summary>
    public class PuntGeplaatstConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int x && x > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
