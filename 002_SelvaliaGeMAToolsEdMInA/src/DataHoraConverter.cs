using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Selvalia.GeMA.Tools.Generic.UserInterface;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Converte uma "string yyyy-MM-ddTHH:mm:ss" (que corresponde a Data Hora de acordo com a norma ISO 8601) para um objeto DateTime que representa a data e hora correspondente,
    /// e vice-versa.
    /// </summary>
    public class DataHoraConverter : IValueConverter
    {
        public DataHoraConverter() { }

        /// <summary>
        /// Converte uma "string yyyy-MM-ddTHH:mm:ss" (que corresponde a Data Hora de acordo com a norma ISO 8601) para um objeto DateTime que representa a data e hora correspondente.
        /// </summary>
        /// <param name="value">Objecto no formato "string yyyy-MM-ddTHH:mm:ss" a ser convertido para um DateTime</param>
        /// <param name="targetType">Tipo alvo que obtemos após a conversão?</param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>Um objecto DateTime que representa a data correspondente ou, se a conversão não for possível, é devolvido null</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string valueString = value as string;
            if (value == null || string.IsNullOrEmpty(valueString))
                return null;

            DateTime result;
            // Only these two exact forms are accepted; a date alone becomes midnight. Fractions of
            // a second or a time zone suffix make the result null. In these patterns ':' is the
            // culture's time separator.
            if (DateTime.TryParseExact(valueString, new string[] {"yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd"}, culture.DateTimeFormat, System.Globalization.DateTimeStyles.None, out result))
                return result;
            else
                return null;
        }

        /// <summary>
        /// Converte o objeto DateTime que representa a data e hora para uma "string yyyy-MM-ddTHH:mm:ss" (que corresponde a Data Hora de acordo com a norma ISO 8601) correspondente.
        /// </summary>
        /// <param name="value">Objecto DateTime a converter para uma string</param>
        /// <param name="targetType">Tipo alvo que obtemos após a conversão?</param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>Uma "string yyyy-MM-ddTHH:mm:ss" que representa a data correspondente ou, se a conversão não for possível, é devolvido null</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DateTime? valueDateTime = value as DateTime?;
            if (value == null || !valueDateTime.HasValue)
                return null;

            // Any fraction of a second is dropped: 10:15:30.5 is written as "T10:15:30".
            return valueDateTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
        }
    }
}
