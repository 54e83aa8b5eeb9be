/*
 * Holds a fixed catalogue of thirteen EPSG vertical coordinate reference systems, built as GML
 * objects through the GML factory methods, and exposes it to WPF data binding through an
 * IValueConverter. Every entry pairs its own vertical datum with one shared height coordinate
 * system, whose single axis points up and names the metre URN as its unit. Each CRS and datum id
 * is an ogp- or epsg- prefix followed by the EPSG code that ends its identifier URN, and each
 * datum's last argument is a DateTime built from a year alone, with month and day set to 1.
 * Convert maps an incoming GML.VerticalCRSType onto the list entry that compares equal to it.
 * ConvertBack returns the bound value untouched, so the static list is the only state the two
 * methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// Converts GML.VerticalCRSType references to the actual instance
    /// </summary>
    public class VerticalCRSConverter : System.Windows.Data.IValueConverter 
    {
        /// <summary>
        /// Static field initializers run in the order they are written, so this field must stay
        /// above VerticalCRSList. If it were moved below, it would still be null when the list
        /// entries are created, and each CRS would receive null as its coordinate system. All
        /// thirteen CRS entries receive this same object, so a change made to it through one entry
        /// is seen through all of them. Its axis names its unit only by the string
        /// urn:ogc:def:uom:EPSG::9001, the identifier of the metre entry in
        /// ValueUnitConverter.UnitDefinitionList; no object reference joins the two.
        /// </summary>
        private static readonly GML.VerticalCSType HeightCS = GML.VerticalCSType.Create("epsg-cs-6499",
                                                              "Vertical CS. Axis: height (H). Orientation: up. UoM: m.",
                                                              "OGP",
                                                              "urn:ogc:def:cs:EPSG::6499",
                                                              "Used in vertical coordinate reference systems.",
                                                              GML.CoordinateSystemAxisType.Create("epsg-axis-114",
                                                                                                  "urn:ogc:def:uom:EPSG::9001",
                                                                                                  "OGP",
                                                                                                  "urn:ogc:def:axis:EPSG::114",
                                                                                                  "H",
                                                                                                  "EPSG",
                                                                                                  "up"));

        /*Crs's values were gotten from: http://spatialreference.org/ref/epsg/5621*/
        public static readonly List<GML.VerticalCRSType> VerticalCRSList = new List<GML.VerticalCRSType>() 
        { 
        GML.VerticalCRSType.Create("ogp-crs-6184",
                                    "Cais da Figueirinha - Angra do Heroísmo height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6184",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::2872",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1107",
                                                                 "Cais da Figueirinha - Angra do Heroísmo",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1107",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::2872",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1951 at Cais da Figueirinha - Angra do Heroísmo.",
                                                                new DateTime(1951, 1, 1))),
         GML.VerticalCRSType.Create("ogp-crs-6182",
                                    "Cais da Madalena height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6182",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::2874",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1105",
                                                                 "Cais da Madalena",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1105",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::2874",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1937 at Cais da Madalena.",
                                                                 new DateTime(1937, 1, 1))),
          GML.VerticalCRSType.Create("ogp-crs-6178",
                                    "Cais da Pontinha - Funchal height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6178",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::4125",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1101",
                                                                 "Cais da Pontinha - Funchal",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1101",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::4125",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1913 at Cais da Pontinha, Funchal.",
                                                                 new DateTime(1913, 1, 1))),
          GML.VerticalCRSType.Create("ogp-crs-6180",
                                    "Cais das Velas height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6180",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::2875",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1103",
                                                                 "Cais das Velas",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1103",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::2875",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1937 at Cais das Velas.",
                                                                 new DateTime(1937, 1, 1))),
           GML.VerticalCRSType.Create("ogp-crs-6186",
                                    "Cais da Vila do Porto height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6186",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::4126",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1109",
                                                                 "Cais da Vila do Porto",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1109",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::4126",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1965 at Cais da Vila, Porto.",
                                                                 new DateTime(1965, 1, 1))),
            GML.VerticalCRSType.Create("ogp-crs-6179",
                                    "Cais da Vila - Porto Santo height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6179",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::3680",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1102",
                                                                 "Cais da Vila - Porto Santo",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1102",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::3680",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1936 at Cais da Vila, Porto Santo.",
                                                                 new DateTime(1936, 1, 1))),
           GML.VerticalCRSType.Create("epsg-crs-5780",
                                    "Cascais height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::5780",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::1294",
                                    HeightCS,
                                      GML.VerticalDatumType.Create("epsg-datum-5178",
                                                                 "Cascais",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::5178",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::1294",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level at Cascais 1938.",
                                                                 new DateTime(1938, 1, 1))),
           GML.VerticalCRSType.Create("epsg-crs-5730",
                                    "EVRF2000 height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::5730",
                                    "For pan-European products and services.",
                                    "urn:ogc:def:area:EPSG::1299",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("epsg-datum-5129",
                                                                 "European Vertical Reference Frame 2000",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::5129",
                                                                 "Realised by geopotential numbers and Normal heights of the United European Levelling Network. Replaced by EVRF2007 (datum code 5215).",
                                                                 "urn:ogc:def:area:EPSG::1299",
                                                                 "Geodesy.",
                                                                 "Height at Normaal Amsterdams Peil (NAP) is zero, defined through height at UELN bench mark 13600 (52°22'53\"N 4°54'34\"E) of 0.71599m. Datum at NAP is mean high tide in 1684.",
                                                                 new DateTime(2000, 1, 1))),
           GML.VerticalCRSType.Create("epsg-crs-5621",
                                    "EVRF2007 height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::5621",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::3594",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("epsg-datum-5215",
                                                                 "European Vertical Reference Frame 2007",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::5215",
                                                                 "Realised by geopotential numbers and Normal heights of the United European Levelling Network. Replaces EVRF2000 (datum code 5129).",
                                                                 "urn:ogc:def:area:EPSG::3594",
                                                                 "Geodesy.",
                                                                 "13 stations (to be completed)",
                                                                 new DateTime(2007, 1, 1))),
            GML.VerticalCRSType.Create("ogp-crs-6181",
                                    "Horta height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6181",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::2873",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1104",
                                                                 "Horta",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1104",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::2873",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1935 at Horta.",
                                                                 new DateTime(1935, 1, 1))),
            GML.VerticalCRSType.Create("ogp-crs-6187",
                                    "Ponta Delgada height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6187",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::2871",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1110",
                                                                 "Ponta Delgada",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1110",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::2871",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1991 at Ponta Delgada",
                                                                 new DateTime(1991, 1, 1))),
           GML.VerticalCRSType.Create("ogp-crs-6183",
                                    "Santa Cruz da Graciosa height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6183",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::3681",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1106",
                                                                 "Santa Cruz da Graciosa",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1106",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::3681",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1938 at Santa Cruz da Graciosa.", 
                                                                 new DateTime(1938, 1, 1))),
           GML.VerticalCRSType.Create("ogp-crs-6185",
                                    "Santa Cruz das Flores height",
                                    "OGP",
                                    "urn:ogc:def:crs:EPSG::6185",
                                    "Geodetic survey, topographic mapping, engineering survey.",
                                    "urn:ogc:def:area:EPSG::1344",
                                    HeightCS,
                                    GML.VerticalDatumType.Create("ogp-datum-1108",
                                                                 "Santa Cruz das Flores",
                                                                 "OGP",
                                                                 "urn:ogc:def:datum:EPSG::1108",
                                                                 "Orthometric heights.",
                                                                 "urn:ogc:def:area:EPSG::1344",
                                                                 "Geodetic survey, topographic mapping, engineering survey.",
                                                                 "Mean Sea Level during 1965 at Santa Cruz das Flores.",
                                                                 new DateTime(1965, 1, 1)))
        };

        /// <summary>
        /// WPF calls this on the way from binding source to target. targetType, parameter and
        /// culture are ignored, so every binding gets the same lookup.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value and any object that is not a GML.VerticalCRSType both become null here
            // without an exception.
            var t = value as GML.VerticalCRSType;
            // A vertical CRS returns the first of the thirteen list entries whose Equals accepts
            // it, or null when none does. Which object comes back depends on the Equals of the GML
            // type. With plain reference equality only an instance taken from VerticalCRSList
            // matches, and a CRS built elsewhere with the same identifier yields null. If two
            // entries were ever equal, the earlier one in the list would win. The field is static
            // readonly and cannot be reassigned, but its contents can still be changed through the
            // List methods, and this search sees those changes.
            if (t != null)
                return VerticalCRSList.Where(v => v.Equals(t)).FirstOrDefault();
            else return null;
        }


        /// <summary>
        /// WPF calls this when a two-way binding sends the target's value back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // No lookup or cast is made, so the source receives exactly what the target holds, for
            // example one of the VerticalCRSList instances or null. A value of any other type is
            // passed through as well.
            return value;
        }
    }
}
