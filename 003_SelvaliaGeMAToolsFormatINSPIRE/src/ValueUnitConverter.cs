/*
 * Holds a fixed catalogue of ten EPSG unit-of-measure definitions built as GML objects, and
 * exposes it to WPF data binding through an IValueConverter. The converter maps an incoming unit
 * definition onto the catalogue entry that compares equal to it. Three entries are base units
 * (metre, radian, unity) that point to a units system. The other seven are conventional units
 * whose conversion names a preferred unit by its EPSG URN string and gives a GML formula. Convert
 * searches the static list on every call and ConvertBack hands the bound value back unchanged, so
 * the list is the only state involved.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// Converts GML.UnitDefinitionType references to the actual instance
    /// </summary>
    public class ValueUnitConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Shared by every instance of the converter because it is static. It is not readonly, so
        /// other code can reassign or edit it, and Convert searches whatever the field holds at the
        /// moment of the call. The ten entries are ordered alphabetically by their name value, from
        /// kilometre to yard. Units refer to each other only through identifier strings: kilometre,
        /// nautical mile and yard point at the metre URN, and parts per million points at the unity
        /// URN. Both of those units are also entries here, but nothing links the objects
        /// themselves.
        /// </summary>
        public static List<GML.UnitDefinitionType> UnitDefinitionList = new List<GML.UnitDefinitionType>() 
        { 
            new GML.ConventionalUnitType
             {
                 // Each id is the prefix epsg-uom- followed by the EPSG code that ends the entry's
                 // identifier URN, e.g. epsg-uom-9036 for urn:ogc:def:uom:EPSG::9036. The GML
                 // conversion formula is y = (a + b·x)/(c + d·x), and only b and c are set here.
                 // With a and d left unset, the value in the preferred unit is x·b/c. So 2
                 // kilometres give 2·1000/1 = 2000 metres, 3 yards give 3·0.9144 = 2.7432 metres,
                 // and 5 parts per million give 5·1/1000000 = 0.000005 unity.
                 id = "epsg-uom-9036",
                 identifier = new GML.CodeWithAuthorityType
                              {
                                  codeSpace = "OGP",
                                  Value = "urn:ogc:def:uom:EPSG::9036"
                              },
                 name = new GML.CodeType[] { new GML.CodeType { Value = "kilometre" } },
                 quantityType = new GML.StringOrRefType { Value = "length" },
                 Item = new GML.ConversionToPreferredUnitType
                        { 
                            uom = "urn:ogc:def:uom:EPSG::9001",
                            Item = new GML.FormulaType { b = 1000, c = 1 } 
                        }
            },
            new GML.BaseUnitType 
            {
                id = "epsg-uom-9001",
                identifier = new GML.CodeWithAuthorityType
                              {
                                  codeSpace = "OGP",
                                  Value = "urn:ogc:def:uom:EPSG::9001" 
                              },
                name = new GML.CodeType[] { new GML.CodeType { Value = "metre" } },
                quantityType = new GML.StringOrRefType { Value = "length" },
                remarks = "Also known as International metre. SI standard unit.",
                unitsSystem = new GML.ReferenceType{href="http://www.bipm.fr/en/si" }
            },
            new GML.ConventionalUnitType 
            {
                id = "epsg-uom-9030",
                identifier = new GML.CodeWithAuthorityType
                              {
                                  codeSpace = "OGP",
                                  Value = "urn:ogc:def:uom:EPSG::9030"
                              },
                name = new GML.CodeType[] { new GML.CodeType { Value = "nautical mile" } },
                quantityType = new GML.StringOrRefType { Value = "length" },
                Item = new GML.ConversionToPreferredUnitType
                       { 
                           uom = "urn:ogc:def:uom:EPSG::9001",
                           Item = new GML.FormulaType { b = 1852, c = 1 } 
                       }
            },
            new GML.ConventionalUnitType 
            {
                id = "epsg-uom-9202",
                identifier = new GML.CodeWithAuthorityType
                              {
                                    codeSpace = "OGP",
                                    Value = "urn:ogc:def:uom:EPSG::9202" 
                              },
                name = new GML.CodeType[] { new GML.CodeType { Value = "parts per million" } },
                quantityType = new GML.StringOrRefType { Value = "scale" },
                Item = new GML.ConversionToPreferredUnitType
                { 
                    uom = "urn:ogc:def:uom:EPSG::9201",
                    Item = new GML.FormulaType { b = 1, c = 1000000 } 
                }
            },
            new GML.BaseUnitType 
            {
                id = "epsg-uom-9101",
                identifier = new GML.CodeWithAuthorityType 
                              {
                                  codeSpace = "OGP",
                                  Value = "urn:ogc:def:uom:EPSG::9101" 
                              },
                name = new GML.CodeType[] { new GML.CodeType { Value = "radian" } },
                quantityType = new GML.StringOrRefType { Value = "angle" },
                remarks = "SI standard unit.",
                unitsSystem = new GML.ReferenceType { href="http://www.bipm.fr/en/si" }
            },
            new GML.ConventionalUnitType 
            {
                id = "epsg-uom-9111",
                identifier = new GML.CodeWithAuthorityType 
                              {
                                  codeSpace = "OGP",
                                  Value = "urn:ogc:def:uom:EPSG::9111"
                              },
                name = new GML.CodeType[] { new GML.CodeType { Value = "sexagesimal DM" } },
                quantityType = new GML.StringOrRefType { Value = "angle" },
                remarks = "Pseudo unit. Format: sign - degrees - decimal point - integer minutes (two digits) - fraction of minutes (any precision).  Must include leading zero in integer minutes.  Must exclude decimal point for minutes.  Convert to deg using algorithm.",
                Item = new GML.ConversionToPreferredUnitType
                       {
                           uom = "urn:ogc:def:uom:EPSG::9102",
                           Item = new GML.FormulaType
                                  {
                                      b = 1,
                                      c = 1
                                  }
                       }
            },
            new GML.ConventionalUnitType 
            {
                id = "epsg-uom-9110",
                identifier = new GML.CodeWithAuthorityType 
                              {
                                   codeSpace = "OGP",
                                  Value = "urn:ogc:def:uom:EPSG::9110" 
                              },
                name = new GML.CodeType[] { new GML.CodeType { Value = "sexagesimal DMS" } },
                quantityType = new GML.StringOrRefType { Value = "angle" },
                remarks = "Pseudo unit. Format: signed degrees - period - minutes (2 digits) - integer seconds (2 digits) - fraction of seconds (any precision). Must include leading zero in minutes and seconds and exclude decimal point for seconds. Convert to degree using formula.",
                Item = new GML.ConversionToPreferredUnitType
                       {
                           uom = "urn:ogc:def:uom:EPSG::9102",
                           Item = new GML.FormulaType
                                  {
                                      b = 1,
                                      c = 1
                                  }
                       }
            },
            new GML.ConventionalUnitType 
            {
                id = "epsg-uom-9121",
                identifier = new GML.CodeWithAuthorityType 
                              {
                                   codeSpace = "OGP",
                                  Value = "urn:ogc:def:uom:EPSG::9121" 
                              },
                name = new GML.CodeType[] { new GML.CodeType { Value = "sexagesimal DMS.s" } },
                quantityType = new GML.StringOrRefType { Value = "angle" },
                remarks = "Pseudo unit. Format: signed degrees - minutes (two digits) - seconds (real, any precision). Must include leading zero in minutes and seconds where value is under 10 and include decimal separator for seconds. Convert to degree using algorithm.",
                Item = new GML.ConversionToPreferredUnitType
                       {
                           uom="urn:ogc:def:uom:EPSG::9102",
                           Item = new GML.FormulaType
                                  {
                                      b = 1,
                                      c = 1
                                  }
                       }
            },
            new GML.BaseUnitType 
            {
                id = "epsg-uom-9201",
                identifier = new GML.CodeWithAuthorityType 
                              {
                                  codeSpace = "OGP",
                                  Value = "urn:ogc:def:uom:EPSG::9201" 
                              },
                name = new GML.CodeType[] { new GML.CodeType { Value = "unity" } },
                quantityType = new GML.StringOrRefType { Value = "scale" },
                unitsSystem = new GML.ReferenceType { href="http://www.epsg.org/Geodetic.html"} 
            },
            new GML.ConventionalUnitType 
            {
                id = "epsg-uom-9096",
                identifier = new GML.CodeWithAuthorityType 
                              {
                                    codeSpace = "OGP",
                                    Value = "urn:ogc:def:uom:EPSG::9096" 
                              },
                name = new GML.CodeType[] { new GML.CodeType { Value = "yard" } },
                quantityType = new GML.StringOrRefType { Value = "length" },
                remarks = "=3 international feet.",
                Item = new GML.ConversionToPreferredUnitType
                       {
                           uom="urn:ogc:def:uom:EPSG::9001",
                           Item = new GML.FormulaType
                                  {
                                      b = 0.9144,
                                      c = 1
                                  }
                       }
            }
        };


        /// <summary>
        /// WPF calls this when moving a value from the binding source to the target. targetType,
        /// parameter and culture are not consulted, so the same lookup runs whatever the binding
        /// asks for.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The as cast yields null both for a null value and for any object that is not a
            // GML.UnitDefinitionType, so neither case throws.
            var t = value as GML.UnitDefinitionType;
            // A unit definition returns the first list entry whose Equals accepts it, or null when
            // none does. The result therefore depends on the Equals defined for the GML types. If
            // that is plain reference equality, only an instance taken from this list will be
            // found, and an equal-looking copy yields null. Anything that is not a unit definition
            // also yields null, which the binding target receives as is.
            if (t != null)
                return UnitDefinitionList.Where(v => v.Equals(t)).FirstOrDefault();
            else return null;
        }


        /// <summary>
        /// WPF calls this when a two-way binding pushes a value from the target back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is passed back without any lookup or type check. The source therefore
            // receives exactly the object the target holds, such as a catalogue entry chosen from
            // UnitDefinitionList, or null.
            return value;
        }
    }
}
