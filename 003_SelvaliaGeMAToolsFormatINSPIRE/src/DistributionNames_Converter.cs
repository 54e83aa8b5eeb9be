/*
 * Maps short distribution-format keys to display names for a WPF binding, and back. Convert
 * matches keys after trimming and ignoring case. ConvertBack needs the display name exactly as
 * stored in the table. A value that matches nothing becomes null in either direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class DistributionNames_Converter : IValueConverter
    {
        public static readonly Dictionary<string, string> distributionNames;

        static DistributionNames_Converter()
        {
            distributionNames = new Dictionary<string, string>();

            distributionNames.Add("ASCII", "ASCII");
            distributionNames.Add("ATOM", "ATOM");
            distributionNames.Add("Autocad_DWG_DXF", "Autocad DWG/DXF");
            distributionNames.Add("BMP", "BMP");
            distributionNames.Add("CSV", "CSV");
            distributionNames.Add("ECW", "ECW");
            distributionNames.Add("ESRI_Geodatabase", "ESRI Geodatabase");
            distributionNames.Add("GeoJSON", "GeoJSON");
            distributionNames.Add("GeoTIFF", "GeoTIFF");
            distributionNames.Add("GML", "GML");
            distributionNames.Add("KML_KMZ", "KML / KMZ");
            distributionNames.Add("Microstation_DGN", "Microstation DGN");
            distributionNames.Add("PostgreSQL_PostGIS", "PostgreSQL / PostGIS");
            distributionNames.Add("Shapefile", "ESRI Shapefile");
            distributionNames.Add("SID", "SID");
            distributionNames.Add("SpatiaLite", "SpatiaLite");
            distributionNames.Add("WCS", "WCS");
            distributionNames.Add("WFS", "WFS");
            distributionNames.Add("WMS", "WMS");
            distributionNames.Add("Outro", "Outro");
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;

            string distributionName = value as string;

            // A null cast result or an empty string lands here; non-string values are matched by
            // their ToString text, and an empty string stays empty and returns null.
            if(string.IsNullOrEmpty(distributionName))
            {
                distributionName = value.ToString();

                if (string.IsNullOrEmpty(distributionName))
                    return null;
            }

            // Example: " shapefile " trims to "shapefile", matches key "Shapefile" ignoring case,
            // and yields "ESRI Shapefile"; an unknown key yields null.
            string resultName = distributionNames.Where(a => a.Key.Equals(distributionName.Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();

            return resultName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Uses ordinal, case-sensitive equality, so "esri shapefile" returns null; display
            // names are all distinct, so at most one key fits.
            var resultValue = distributionNames.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();

            return resultValue;
        }
    }
}
