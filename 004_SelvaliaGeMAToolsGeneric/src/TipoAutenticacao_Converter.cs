/*
 * WPF one-way converter that maps a TipoAutenticacao value to the Portuguese label shown in the
 * interface. A null value or an unrecognised name gives null.
 */
using System;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Generic
{
    public class TipoAutenticacao_Converter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;

            // Matching uses ToString, so an enum value and a string with the same member name give
            // the same label.
            switch (value.ToString())
            {
                case "Anonima":

                    return "Acesso Anónimo";

                case "Forms":

                    return "Login fora do GRA";

                case "WindowsActual":

                    return "Login Atual do Windows";

                case "WindowsEspecifica":

                    return "Login do GRA";

                default:

                    return null;
            }
        }

        /// <summary>
        /// Converting back is not supported, so the converter fits one-way bindings only.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
