using System;
using System.Windows.Data;
using System.Globalization;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// As DoubleToStringConverter, for decimal values (the limits of the geographic extent): it
    /// hands on to it through double.
    /// </summary>
    public class DecimalToStringConverter : IValueConverter
    {
        private readonly DoubleToStringConverter conversorDouble = new DoubleToStringConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return conversorDouble.Convert(value is decimal ? (object)(double)(decimal)value : value, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (decimal)(double)conversorDouble.ConvertBack(value, targetType, parameter, culture);
        }
    }
}
