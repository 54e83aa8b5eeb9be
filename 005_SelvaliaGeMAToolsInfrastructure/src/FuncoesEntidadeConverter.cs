using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class FuncoesEntidadeConverter : IValueConverter
    {
        public static readonly Dictionary<String, String> funcoesEntidadeResponsavel = new Dictionary<string, string>
            {
                { "author", Constantes.FuncaoEntidadeResponsavel_Autor },
                { "pointOfContact", Constantes.FuncaoEntidadeResponsavel_Contacto },
                { "processor", Constantes.FuncaoEntidadeResponsavel_ContactoProcesso },
                { "owner", Constantes.FuncaoEntidadeResponsavel_Detentor },
                { "distributor", Constantes.FuncaoEntidadeResponsavel_Distribuidor },
                { "publisher", Constantes.FuncaoEntidadeResponsavel_Editor },
                { "resourceProvider", Constantes.FuncaoEntidadeResponsavel_FornecedorRecurso },
                { "principalInvestigator", Constantes.FuncaoEntidadeResponsavel_InvestigadorPrincipal },
                { "originator", Constantes.FuncaoEntidadeResponsavel_Produtor },
                { "custodian", Constantes.FuncaoEntidadeResponsavel_Tutor },
                { "user", Constantes.FuncaoEntidadeResponsavel_Utilizador }
            };

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;

            if (!(value is string))
            {
                value = value.ToString();
                if (string.IsNullOrEmpty((string) value)) return null;
            }

            // The code is matched trimmed and ignoring case; an unknown code gives null.
            return funcoesEntidadeResponsavel.Where(a => a.Key.Equals(((string)value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return funcoesEntidadeResponsavel.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();
        }

        #endregion
    }
}
