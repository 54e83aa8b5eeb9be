using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Selvalia.GeMA.Tools.Generic.UserInterface;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Converte uma "string yyyy-MM-dd" (que corresponde a Data Gregoriana de acordo com a norma ISO 8601) para um objeto DateTime que representa a data correspondente,
    /// e vice-versa.
    /// </summary>
    public class DataConverter : IValueConverter
    {
        public DataConverter() { }

        /// <summary>
        /// Converte uma "string yyyy-MM-dd" (que corresponde a Data Gregoriana de acordo com a norma ISO 8601) para um objeto DateTime que representa a data correspondente.
        /// </summary>
        /// <param name="value">Objecto no formato "string yyyy-MM-dd" a ser convertido para um DateTime</param>
        /// <param name="targetType">Tipo alvo que obtemos após a conversão?</param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>Um objecto DateTime que representa a data correspondente ou, se a conversão não for possível, é devolvido null</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string valueString = value as string;
            // Non-string values become null through "as", so they are treated like an empty
            // string.
            if (value == null || string.IsNullOrEmpty(valueString))
                return null;

            DateTime result;
            // TryParse follows the current culture and is not tied to yyyy-MM-dd, so other date
            // forms, including ones with a time, are accepted too.
            if (DateTime.TryParse(valueString, out result))
                return result;
            else
                return null;
        }

        /// <summary>
        /// Converte o objeto DateTime que representa a data para uma "string yyyy-MM-dd" (que corresponde a Data Gregoriana de acordo com a norma ISO 8601) correspondente.
        /// </summary>
        /// <param name="value">Objecto DateTime a converter para uma string</param>
        /// <param name="targetType">Tipo alvo que obtemos após a conversão?</param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>Uma "string yyyy-MM-dd" que representa a data correspondente ou, se a conversão não for possível, é devolvido null</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DateTime? valueDateTime = value as DateTime?;
            if (value == null || !valueDateTime.HasValue)
                return null;

            DateTime valorData = valueDateTime.Value;
            // The time part is dropped, so the output is only year, month and day, whatever time
            // the picker carried.
            valorData = valorData.Date;
            
            return valorData.ToString("yyyy-MM-dd");
        }
    }
}
