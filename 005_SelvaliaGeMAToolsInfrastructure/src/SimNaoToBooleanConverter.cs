/*
 * Turns a Boolean into "Sim" or "Não" for display in a WPF binding, and turns those exact strings
 * back into true or false. Anything else converts to null, except that a value whose text is empty
 * converts to an empty string.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Selvalia.GeMA.Tools.Infrastructure {
    /// <summary>
    /// Conversor que converte um campo booleano na string correspondente.
    /// 
    /// Por exemplo se o valor é verdadeiro o conversor devolve a string Sim.
    /// </summary>
    public class SimNaoToBooleanConverter : IValueConverter {
        
        /// <summary>
        /// Index 0 is the label for true and index 1 the label for false; both methods rely on that
        /// order.
        /// </summary>
        public static readonly String[] respostas = { "Sim", "Não" };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {

            if (value != null && value.ToString() == "")
                return "";

            if (value != null && value is Boolean) {

                Boolean _value = (Boolean)value;

                if (_value)
                    return respostas[0];
                else
                    return respostas[1];

            }
            
              return null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {

            if (value != null && value is string) {

                String _value = value as String;

                // The comparison is exact and case-sensitive, so "sim" or " Sim" return null.
                if (respostas[0] == _value)
                    return true;
                else if (respostas[1] == _value)
                    return false;
            }

            return null;
        }
    }
}
