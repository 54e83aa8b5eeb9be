using System;
using System.Windows.Data;
using System.Globalization;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// As DoubleToStringConverter, for decimal values (the limits of the geographic extent).
    /// </summary>
    public class DecimalToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is decimal)
                return ((decimal)value).ToString("0.00########", CultureInfo.InvariantCulture.NumberFormat);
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
                // The first point (or comma) is the decimal separator and later ones are removed.
                valueString = valueString.Replace(',', '.');
                int index = valueString.IndexOf('.') + 1;
                if (index < valueString.Length)
                {
                    valueString = valueString.Substring(0, index) + valueString.Substring(index).Replace(".", "");
                }

                decimal valueDecimal;
                if (decimal.TryParse(valueString,
                    NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                    CultureInfo.InvariantCulture.NumberFormat, out valueDecimal))
                {
                    return valueDecimal;
                }
            }
            return 0m;
        }
    }
}
