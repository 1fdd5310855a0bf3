/*
 * Prints sample results from two value converters to the console. It calls their Convert methods
 * directly, as a binding would, and uses the invariant culture so the output does not depend on
 * the machine's locale.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Aldario.Common.WpfConverters.Example
{
    public static class Program
    {
        public static void Main()
        {
            IValueConverter boolConverter = BoolToVisibilityConverter.Instance;
            IValueConverter levelConverter = new LevelToIndentConverter();
            CultureInfo culture = CultureInfo.InvariantCulture;

            // Three parameters times two values gives six lines. A null parameter stands for
            // calling the converter with no parameter.
            foreach (string parameter in new[] { null, "Hidden", "!Collapsed" })
            {
                foreach (bool value in new[] { true, false })
                {
                    Console.WriteLine("{0} with \"{1}\" -> {2}", value, parameter,
                        boolConverter.Convert(value, typeof(Visibility), parameter, culture));
                }
            }

            for (int level = 0; level < 3; level++)
            {
                Console.WriteLine("level {0} -> margin {1}", level,
                    levelConverter.Convert(level, typeof(Thickness), null, culture));
            }
        }
    }
}
