/*
 * Inverts a boolean in both binding directions, so Convert and ConvertBack perform the same
 * negation.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace SoldaVex.Std.Converters
{
    public class BooleanConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws for null or non-bool input.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
