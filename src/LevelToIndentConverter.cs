/*
 * Turns an integer nesting level into a left-only Thickness of 18 units per level. For example,
 * level 2 gives a left margin of 36.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Aldario.Common.WpfConverters
{
    public class LevelToIndentConverter : IValueConverter
    {
        private const double IndentSize = 18.0;
        public object Convert(object o, Type type, object parameter,
                              CultureInfo culture)
        {
            // The value must be a boxed int, or the cast throws.
            return new Thickness(((int)o) * IndentSize, 0, 0, 0);
        }

        public object ConvertBack(object o, Type type, object parameter,
                                  CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
