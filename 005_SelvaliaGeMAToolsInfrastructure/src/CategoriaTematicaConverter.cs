/*
 * Converts the nineteen topic category codes to labels and back; the labels are taken from
 * Constantes rather than written as literals. Convert matches codes trimmed and ignoring case, so
 * "InlandWaters" gives Constantes.CategoriaTematica_AguasInteriores. ConvertBack needs the label
 * exactly as Constantes holds it.
 */
using System;
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class CategoriaTematicaConverter : DicionarioCodigosConverter
    {
        /// <summary>
        /// The field is public and static, so every instance shares it, and a change made through
        /// it affects all of these converters. ConvertBack returns the first code whose label
        /// matches, so each label must be distinct for every code to be recoverable.
        /// </summary>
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

        /// <summary>
        /// Hands the shared dictionary itself to the base class, not a copy.
        /// </summary>
        public CategoriaTematicaConverter() : base(categoriasTematicas)
        {
        }
    }
}
