using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class TipoServicoConverter : IValueConverter
    {
        public static readonly Dictionary<String, String> tiposServico = new Dictionary<string, string>
            {
                { "discovery", Constantes.TipoServicoDadosGeograficos_ServicoPesquisa },
                { "view", Constantes.TipoServicoDadosGeograficos_ServicoVisualizacao },
                { "download", Constantes.TipoServicoDadosGeograficos_ServicoDescarregamento },
                { "transformation", Constantes.TipoServicoDadosGeograficos_ServicoTransformacao },
                { "other", Constantes.TipoServicoDadosGeograficos_ServicoInvocacaoOuOutroServico }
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
            return tiposServico.Where(a => a.Key.Equals(((string)value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return tiposServico.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();
        }

        #endregion
    }
}
