using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class CategoriaTematicaConverter : IValueConverter
    {
        public static readonly Dictionary<String, String> categoriasTematicas = new Dictionary<string, string>
            {
                { "farming", Constantes.CategoriaTematica_Agricultura },
                { "biota", Constantes.CategoriaTematica_Biotopos },
                { "boundaries", Constantes.CategoriaTematica_LimitesAdministrativos },
                { "climatologyMeteorologyAtmosphere", Constantes.CategoriaTematica_ClimatologiaMeteorologiaAtmosfera },
                { "economy", Constantes.CategoriaTematica_Economia },
                { "elevation", Constantes.CategoriaTematica_Altimetria },
                { "environment", Constantes.CategoriaTematica_Ambiente },
                { "geoscientificInformation", Constantes.CategoriaTematica_InformacaoGeocientifica },
                { "health", Constantes.CategoriaTematica_Saude },
                { "imageryBaseMapsEarthCover", Constantes.CategoriaTematica_ImagensCartografiaBaseCoberturasAreas },
                { "intelligenceMilitary", Constantes.CategoriaTematica_InformacaoMilitar },
                { "inlandWaters", Constantes.CategoriaTematica_AguasInteriores },
                { "location", Constantes.CategoriaTematica_Localizacao },
                { "oceans", Constantes.CategoriaTematica_Oceanos },
                { "planningCadastre", Constantes.CategoriaTematica_PlaneamentoCadastro },
                { "society", Constantes.CategoriaTematica_Sociedade },
                { "structure", Constantes.CategoriaTematica_PatrimonioEdificado },
                { "transportation", Constantes.CategoriaTematica_Transportes },
                { "utilitiesCommunication", Constantes.CategoriaTematica_ServicosUtilidadePublicaComunicacoes }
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
            return categoriasTematicas.Where(a => a.Key.Equals(((string)value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return categoriasTematicas.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();
        }

        #endregion
    }
}
