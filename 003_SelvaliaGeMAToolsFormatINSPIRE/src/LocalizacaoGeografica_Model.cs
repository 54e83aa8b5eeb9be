/*
 * Lists, adds, edits and validates the geographic bounding boxes of an extent, building on
 * ExtensaoGeograficaAbstractaModel, from which it inherits ObtemContexto, ObjectoExistente and
 * PermiteAdicionar. Only geographic elements whose EX_GeographicBoundingBox is set are listed. New
 * boxes start from corner values that are read once from the application settings. Valida checks
 * every listed box against the longitude and latitude ranges and the west/east and south/north
 * order, and it joins one message for each kind of invalid condition found. GetValues and
 * AtribuiValor read and write a selected box's four limits, and writes are rounded to two decimal
 * places.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Configuration;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class LocalizacaoGeografica_Model : ExtensaoGeograficaAbstractaModel, ILocalizacaoGeograficaModel
    {
        public LocalizacaoGeografica_Model(IObjectosXML objectosXML) : base(objectosXML) { }

        public LocalizacaoGeografica_Model(IObjectosXML objectosXML, Localizacao localizacao, object contextoBaseLocalizacao) : base(objectosXML, localizacao, contextoBaseLocalizacao) { }

        /// <summary>
        /// These four values are parsed with the invariant culture, so the settings must use a dot
        /// as the decimal separator whatever the machine's locale. They are read once, when the
        /// type is first used; a missing or malformed key makes that type initialisation throw, and
        /// the class then cannot be used.
        /// </summary>
        private static readonly decimal InitialEastValue = decimal.Parse(ConfigurationManager.AppSettings["InitialBoundingBox_East"], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
        private static readonly decimal InitialWestValue = decimal.Parse(ConfigurationManager.AppSettings["InitialBoundingBox_West"], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
        private static readonly decimal InitialNorthValue = decimal.Parse(ConfigurationManager.AppSettings["InitialBoundingBox_North"], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
        private static readonly decimal InitialSouthValue = decimal.Parse(ConfigurationManager.AppSettings["InitialBoundingBox_South"], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
        
        public List<object> FiltraBindingSource()
        {
            return InternalFiltraBindingSource();
        }

        public override object Adiciona()
        {
            if (!PermiteAdicionar()) return null;
            // With no extent context, nothing is added and the method returns null.
            EX_Extent_Type extentType = ObtemContexto() as EX_Extent_Type;
            if (extentType != null)
            {
                // extentTypeCode set to true marks the box as an inclusion area, as ISO 19115
                // defines that flag. All four limits start from the configured initial values.
                var geographicExtentProperty = new EX_GeographicExtent_PropertyType
                                                   {
                                                       AbstractEX_GeographicExtent = new EX_GeographicBoundingBox_Type()
                                                                                     {
                                                                                         extentTypeCode = new Boolean_PropertyType()
                                                                                                          {
                                                                                                              Boolean = true,
                                                                                                              BooleanSpecified = true
                                                                                                          },
                                                                                         westBoundLongitude = new Decimal_PropertyType()
                                                                                                              {
                                                                                                                  DecimalSpecified = true,
                                                                                                                  Decimal = InitialWestValue
                                                                                                              },
                                                                                         eastBoundLongitude = new Decimal_PropertyType()
                                                                                                              {
                                                                                                                  DecimalSpecified = true,
                                                                                                                  Decimal = InitialEastValue
                                                                                                              },
                                                                                         southBoundLatitude = new Decimal_PropertyType()
                                                                                                              {
                                                                                                                  DecimalSpecified = true,
                                                                                                                  Decimal = InitialSouthValue
                                                                                                              },
                                                                                         northBoundLatitude = new Decimal_PropertyType()
                                                                                                              {
                                                                                                                  DecimalSpecified = true,
                                                                                                                  Decimal = InitialNorthValue
                                                                                                              }
                                                                                     }
                                                   };
                // The box is appended to geographicElement, the same list that
                // InternalFiltraBindingSource filters.
                extentType.geographicElement.Add(geographicExtentProperty);
                return geographicExtentProperty;
            }
            return null;
        }

        public override string Valida()
        {
            // A flag is set if any listed box breaks its rule, so each message appears at most
            // once, however many boxes share the problem.
            bool limiteInvalidoOeste = false;
            bool limiteInvalidoEste = false;
            bool limiteInvalidoEsteOeste = false;
            bool limiteInvalidoNorte = false;
            bool limiteInvalidoSul = false;
            bool limiteInvalidoSulNorte = false;

            if (ObjectoExistente())
            {
                foreach (EX_GeographicExtent_PropertyType geo in InternalFiltraBindingSource())
                {
                    decimal esteLimit, oesteLimit, norteLimit, sulLimit;
                    GetValues(geo, out oesteLimit, out esteLimit, out sulLimit, out norteLimit);
                    
                    // Both longitude bounds are inclusive: -180 and 180 are accepted, and 180.01
                    // is not.
                    if (!((-180 <= oesteLimit) && (oesteLimit <= 180)))
                    {
                        limiteInvalidoOeste = true;
                    }
                    if (!((-180 <= esteLimit) && (esteLimit <= 180)))
                    {
                        limiteInvalidoEste = true;
                    }
                    // West must be strictly less than east. W = 10, E = 10 sets this flag, and so
                    // does a box such as W = 170, E = -170.
                    if (!(oesteLimit < esteLimit))
                    {
                        limiteInvalidoEsteOeste = true;
                    }
                    // Each latitude edge is tested on one side only: north against 90 and south
                    // against -90, with their order checked separately. For example, S = -95, N =
                    // 95 sets both edge flags, while S = 10, N = 5 sets only the order flag.
                    if (!(norteLimit <= 90))
                    {
                        limiteInvalidoNorte = true;
                    }
                    if (!((-90 <= sulLimit)))
                    {
                        limiteInvalidoSul = true;
                    }
                    if (!(sulLimit <= norteLimit))
                    {
                        limiteInvalidoSulNorte = true;
                    }
                }
            }
            // Messages are emitted in a fixed order (east, west, west/east, north, south,
            // north/south) and separated by line breaks, with no break before the first. An empty
            // string means every box passed or that there are no boxes.
            var invalidos = new StringBuilder();

            if (limiteInvalidoEste)
            {
                invalidos.Append(ValidationStrings.InvalidEastCoordinate);
            }
            if (limiteInvalidoOeste)
            {
                if (invalidos.Length > 0) invalidos.AppendLine();
                invalidos.Append(ValidationStrings.InvalidWestCoordinate);
            }
            if (limiteInvalidoEsteOeste) {
                if (invalidos.Length > 0) invalidos.AppendLine();
                invalidos.Append(ValidationStrings.InvalidWestEastCoordinates);
            }
            if (limiteInvalidoNorte)
            {
                if (invalidos.Length > 0) invalidos.AppendLine();
                invalidos.Append(ValidationStrings.InvalidNorthCoordinate);
            }
            if (limiteInvalidoSul)
            {
                if (invalidos.Length > 0) invalidos.AppendLine();
                invalidos.Append(ValidationStrings.InvalidSouthCoordinate);
            }
            if (limiteInvalidoSulNorte) {
                if (invalidos.Length > 0) invalidos.AppendLine();
                invalidos.Append(ValidationStrings.InvalidNorthSouthCoordinates);
            }
            return invalidos.ToString();
        }

        protected override List<object> InternalFiltraBindingSource()
        {
            var extensaoGeograficaLista = ObtemContexto() as EX_Extent_Type;
            // Only elements with EX_GeographicBoundingBox set are kept, so other kinds of
            // geographic extent in the same list are neither shown nor validated.
            if (extensaoGeograficaLista != null && extensaoGeograficaLista.geographicElement.Count > 0)
            {
                //filtra os dados de modo a corresponderem a um EX_GeographicExtent_PropertyType
                var filtrados = extensaoGeograficaLista.geographicElement.Where(i => i.EX_GeographicBoundingBox != null).Cast<object>().ToList();
                return filtrados;
            }
            else
            {
                // An empty list is returned rather than null, so callers can loop over the result
                // without a check.
                return new List<object>(0);
            }
        }

        public override string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "LimiteOeste":
                    // Paths are relative to each listed EX_GeographicExtent_PropertyType.
                    return "EX_GeographicBoundingBox.westBoundLongitude.Decimal";
                case "LimiteEste":
                    return "EX_GeographicBoundingBox.eastBoundLongitude.Decimal";
                case "LimiteSul":
                    return "EX_GeographicBoundingBox.southBoundLatitude.Decimal";
                case "LimiteNorte":
                    return "EX_GeographicBoundingBox.northBoundLatitude.Decimal";
                case "CodigoTipoAreaGográfica":
                    // The key must match the caller's column name exactly, including the accented
                    // character.
                    return "EX_GeographicBoundingBox.extentTypeCode.Boolean";
                default:
                    return String.Empty;
            }
        }

        public void GetValues(object selectedObject, out decimal westLimit, out decimal eastLimit, out decimal southLimit, out decimal northLimit)
        {
            // Any object other than an EX_GeographicExtent_PropertyType gives -1 for all four
            // limits. Those values pass the range checks in Valida but fail the west-before-east
            // test.
            var geo = selectedObject as EX_GeographicExtent_PropertyType;
            if (geo != null)
            {
                // The bounding box and all four limit properties are read without null checks;
                // boxes created by Adiciona always have them.
                westLimit = geo.EX_GeographicBoundingBox.westBoundLongitude.Decimal;
                eastLimit = geo.EX_GeographicBoundingBox.eastBoundLongitude.Decimal;
                southLimit = geo.EX_GeographicBoundingBox.southBoundLatitude.Decimal;
                northLimit = geo.EX_GeographicBoundingBox.northBoundLatitude.Decimal;
            }
            else
            {
                northLimit = southLimit = eastLimit = westLimit = -1;
            }   
        }

        public void AtribuiValor(object objectoSeleccionado, decimal limiteOeste, decimal limiteEste, decimal limiteSul, decimal limiteNorte)
        {
            var geo = objectoSeleccionado as EX_GeographicExtent_PropertyType;
            // An object of any other type is ignored without error.
            if (geo != null)
            {
                // decimal.Round uses banker's rounding by default, so 1.005 becomes 1.00 while
                // 1.015 becomes 1.02.
                geo.EX_GeographicBoundingBox.westBoundLongitude.Decimal = decimal.Round(limiteOeste, 2);
                geo.EX_GeographicBoundingBox.eastBoundLongitude.Decimal = decimal.Round(limiteEste, 2);
                geo.EX_GeographicBoundingBox.southBoundLatitude.Decimal = decimal.Round(limiteSul, 2);
                geo.EX_GeographicBoundingBox.northBoundLatitude.Decimal = decimal.Round(limiteNorte, 2);
            }
        }
    }
}
