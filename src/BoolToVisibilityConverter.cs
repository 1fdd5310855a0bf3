/*
 * Maps booleans to WPF Visibility values and back for data binding. A string parameter picks the
 * non-visible state, and a leading "!" inverts the mapping. Convert and ConvertBack unbox their
 * inputs and call the static helpers, and ConvertBack reads only the "!" prefix. The static
 * constructor creates one shared Instance.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Aldario.Common.WpfConverters
{
    public class BoolToVisibilityConverter : IValueConverter
    {
        public static BoolToVisibilityConverter Instance { get; private set; }

        static BoolToVisibilityConverter()
        {
            Instance = new BoolToVisibilityConverter();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertBoolToVisibility((bool)value, (string) parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertVisibilityToBool((Visibility) value, (parameter ?? string.Empty).ToString().StartsWith("!"));
        }

        public static Visibility ConvertBoolToVisibility(bool value, string parameterString)
        {
            // A null or empty parameter means Collapsed with no inversion.
            if (string.IsNullOrEmpty(parameterString))
            {
                parameterString = "Collapsed";
            }

            // A leading "!" flips which boolean gives Visible. For example, true with "!Hidden"
            // falls through to Hidden, while false with "!Hidden" returns Visible.
            if (value != parameterString.StartsWith("!"))
            {
                return Visibility.Visible;
            }

            if (parameterString.EndsWith("Hidden"))
            {
                return Visibility.Hidden;
            }

            if (parameterString.EndsWith("Collapsed"))
            {
                return Visibility.Collapsed;
            }

            // This is reached only when a non-empty parameter ends with neither suffix, such as
            // "Visible".
            throw new Exception(
                string.Format(
                    "Could not convert value {0} with parameter {1}. Check parameter spelling, valid parameters are !Hidden, !Collapsed, Hidden and Collapsed", 
                    value, parameterString));
        }

        public static bool ConvertVisibilityToBool(Visibility visibility, bool invert)
        {
            // Only Visible counts as true, so Hidden and Collapsed both become false before invert
            // flips the result.
            return (visibility == Visibility.Visible) != invert;
        }
    }
}
