/*
 * Converts doubles to text with at least two decimals using invariant formatting, and parses typed
 * text back to a double, accepting a comma as the decimal separator.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class DoubleToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is double)
                return ((double)value).ToString("0.00########", CultureInfo.InvariantCulture.NumberFormat);
            else if (value == null)
                return "0.00";
            else
                return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string valueString = value as string;
			if (!string.IsNullOrEmpty(valueString))
			{
				valueString = valueString.Replace(',', '.');

				// Keep only the point and the numbers in after the point
				int index = valueString.IndexOf('.') + 1;
				// For "1,234.5" the comma becomes a point, giving "1.234.5"; every point after the
				// first is then removed, giving "1.2345".
				if (index < valueString.Length)
				{
					valueString = valueString.Substring(0, index) + valueString.Substring(index).Replace(".", "");
				}

				double valueDouble;
				if (double.TryParse(valueString,
					NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
					CultureInfo.InvariantCulture.NumberFormat, out valueDouble))
				{
					return valueDouble;
				}
			}
			// Null, empty, non-string or unparsable input yields 0.0 instead of an error.
			return 0.0;
		}
	}
}
