/*
 * Unit tests that pin down the behaviour expected of the two converters by calling Convert and
 * ConvertBack directly with the invariant culture. The converter instances are shared static
 * fields, which assumes neither converter keeps state between calls.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Xunit;

namespace Aldario.Common.WpfConverters.Tests
{
    public class ConverterTests
    {
        private static readonly IValueConverter BoolConverter = BoolToVisibilityConverter.Instance;
        private static readonly IValueConverter LevelConverter = new LevelToIndentConverter();
        private static readonly CultureInfo Culture = CultureInfo.InvariantCulture;

        /// <summary>
        /// A leading "!" in the parameter is expected to invert the mapping: false with
        /// "!Collapsed" gives Visible, while true gives Collapsed.
        /// </summary>
        [Theory]
        [InlineData(true, null, Visibility.Visible)]
        [InlineData(false, null, Visibility.Collapsed)]
        [InlineData(false, "Hidden", Visibility.Hidden)]
        [InlineData(false, "!Collapsed", Visibility.Visible)]
        [InlineData(true, "!Collapsed", Visibility.Collapsed)]
        public void ConvertsBoolToVisibility(bool value, string parameter, Visibility expected)
        {
            Assert.Equal(expected, BoolConverter.Convert(value, typeof(Visibility), parameter, Culture));
        }

        [Fact]
        public void MisspelledParameterThrows()
        {
            // xUnit's Assert.Throws matches the exact type, so this test passes only if a plain
            // Exception is thrown, not a subclass of it.
            Assert.Throws<Exception>(() => BoolConverter.Convert(false, typeof(Visibility), "Hiden", Culture));
        }

        [Theory]
        [InlineData(Visibility.Visible, null, true)]
        [InlineData(Visibility.Hidden, null, false)]
        [InlineData(Visibility.Collapsed, "!Collapsed", true)]
        public void ConvertsVisibilityBackToBool(Visibility value, string parameter, bool expected)
        {
            Assert.Equal(expected, BoolConverter.ConvertBack(value, typeof(bool), parameter, Culture));
        }

        [Fact]
        public void ConvertsLevelToIndent()
        {
            // Level 3 is expected to become a left-only margin of 54, and converting back is
            // expected to be unsupported.
            Assert.Equal(new Thickness(54, 0, 0, 0), LevelConverter.Convert(3, typeof(Thickness), null, Culture));
            Assert.Throws<NotSupportedException>(() => LevelConverter.ConvertBack(new Thickness(54, 0, 0, 0), typeof(int), null, Culture));
        }
    }
}
