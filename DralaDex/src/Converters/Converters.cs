/*
 * Two one-way value converters that are also markup extensions, so XAML can use them inline
 * without declaring a resource. Each ProvideValue returns one shared instance per converter type,
 * created on first use.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows;

namespace DralaDex.Converters
{
    class NegateConverter : MarkupExtension, IValueConverter
    {
        private static NegateConverter _converter;
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Booleans are inverted; ints become true only when zero (0 gives true, 5 gives
            // false); any other value passes through unchanged.
            if (value is bool)
            {
                return !((bool)value);
            }
            // These code lines could be in a different converter but it is designed as a negator anyway...
            if (value is int)
            {
                return value.Equals(0);
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType,object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_converter == null)
            {
                _converter = new NegateConverter();
            }
            return _converter;
        }
    }

    class BooleanToVisibilityConverter : MarkupExtension, IValueConverter
    {
        private static BooleanToVisibilityConverter _converter;
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The optional parameter, parsed with bool.Parse, inverts the result: value true with
            // no parameter gives Visible, value true with "True" gives Collapsed. A parameter
            // string that is not a boolean makes bool.Parse throw.
            bool bNegate = false;
            if (parameter != null)
            {
                bNegate = bool.Parse(parameter.ToString());
            }

            // The value must be a boxed bool; any other type makes the cast throw.
            bool bValue = (bool)value;

            // Collapsed rather than Hidden, so a false result also frees the element's layout
            // space.
            return ((bValue && !bNegate) || (!bValue && bNegate)) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        { 
            return null; // only one way
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_converter == null)
            {
                _converter = new BooleanToVisibilityConverter();
            }
            return _converter;
        }
    }
}
