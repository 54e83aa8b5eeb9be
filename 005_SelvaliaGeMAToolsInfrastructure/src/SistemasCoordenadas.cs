/*
 * Holds a fixed, ordered catalogue of EPSG coordinate reference systems, built once by the static
 * constructor and exposed both as SistemaCoordenadas objects and as a list of their
 * DescricaoCompleta strings. Each entry is made from four strings: the authority, which is EPSG in
 * every entry, a numeric code, a readable name and a CRS URI whose last segment repeats the code
 * after a prefix shared by all entries. Readers see entries in insertion order, so a list index
 * matches a description back to its object only while nobody changes the list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public static class SistemasCoordenadas
    {
        /// <summary>
        /// The setter is private, so only this class can replace the list, but the List itself is
        /// the shared instance: an Add, Remove or reorder by any caller changes what every later
        /// reader and ObterDescricoesCompletas see.
        /// </summary>
        public static List<SistemaCoordenadas> ListaSistemasCoordenadas { get; private set; }

        /// <summary>
        /// Runs once, before the first use of any static member, so ListaSistemasCoordenadas is set
        /// before outside code can read it. If any step here throws, the type fails to initialise
        /// and every later use of the class throws TypeInitializationException.
        /// </summary>
        static SistemasCoordenadas()
        {
            // Created empty so each Add below appends in file order; 44 entries are added in all,
            // giving indices 0 to 43.
            ListaSistemasCoordenadas = new List<SistemaCoordenadas>();

            // Code 25829 lands at index 0 and 27492 at index 3 of the list.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "25829", "ETRS89 / UTM zone 29N", "http://www.opengis.net/def/crs/EPSG/0/25829"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "20790", "Coordenadas Militares (Datum Lx)", "http://www.opengis.net/def/crs/EPSG/0/20790"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "4326", "Coordenadas Geográficas WGS84", "http://www.opengis.net/def/crs/EPSG/0/4326"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "27492", "Datum 73 Hayford-Gauss", "http://www.opengis.net/def/crs/EPSG/0/27492"));

            // Codes are stored as strings, not numbers, so any comparison against them is textual:
            // "3061" and "03061" do not match.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3061", "Madeira e Porto Santo UTM", "http://www.opengis.net/def/crs/EPSG/0/3061"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "32629", "WGS 84 UTM 29N", "http://www.opengis.net/def/crs/EPSG/0/32629"));

            // WGS 84 UTM zones 25N, 26N and 28N sit here, apart from zone 29N two lines above, so
            // the zones are not contiguous in the list.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "32625", "WGS 84 UTM 25N", "http://www.opengis.net/def/crs/EPSG/0/32625"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "32626", "WGS 84 UTM 26N", "http://www.opengis.net/def/crs/EPSG/0/32626"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "32628", "WGS 84 UTM 28N", "http://www.opengis.net/def/crs/EPSG/0/32628"));

            // Spacing around slashes is not uniform: this name has a space on both sides, while
            // entries such as 5011 have one only after it, so matching by name needs the exact
            // string.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3763", "ETRS89 / Portugal TM06", "http://www.opengis.net/def/crs/EPSG/0/3763"));

            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "5011", "ITRF93/ Coordenadas Geocêntricas", "http://www.opengis.net/def/crs/EPSG/0/5011"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "5012", "ITRF93/ Coordenadas Geográficas 3D", "http://www.opengis.net/def/crs/EPSG/0/5012"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "5013", "ITRF93/ Coordenadas Geográficas 2D", "http://www.opengis.net/def/crs/EPSG/0/5013"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "5014", "(ITRF93/ PTRA08 - UTM zona 25N) - Grupo Ocidental do Arquipélago dos Açores", "http://www.opengis.net/def/crs/EPSG/0/5014"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "5015", "(ITRF93/ PTRA08 - UTM zona 26N) - Grupo Central e Oriental do Arquipélago dos Açores", "http://www.opengis.net/def/crs/EPSG/0/5015"));
            // This name contains an en dash and, like others, accented letters, so any code that
            // writes or compares these strings must keep Unicode intact.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "5016", "(ITRF93/ PTRA08 - UTM zona 28N) – Madeira, Porto Santo, Desertas e Selvagens", "http://www.opengis.net/def/crs/EPSG/0/5016"));
            // Codes 2188 to 2190 come after 5016, so list order follows this file and not numeric
            // code order.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "2188", "Datum Observatório - Flores (Grupo Ocidental do Arquipélago dos Açores) / UTM zona 25N", "http://www.opengis.net/def/crs/EPSG/0/2188"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "2189", "Datum Base SW - Graciosa (Grupo Central do Arquipélago dos Açores) / UTM zona 26N", "http://www.opengis.net/def/crs/EPSG/0/2189"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "2190", "Datum S. Braz - S. Miguel (Grupo Oriental do Arquipélago dos Açores) / UTM zona 26N", "http://www.opengis.net/def/crs/EPSG/0/2190"));

            // The names of 27493 here and 27492 in the first group differ only by a slash, so a
            // lookup by name must match exactly to tell them apart.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "4274", "Datum 73/ Coordenadas Geográficas 2D", "http://www.opengis.net/def/crs/EPSG/0/4274"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "27493", "Datum 73/ Hayford-Gauss", "http://www.opengis.net/def/crs/EPSG/0/27493"));

            // Datum Lisboa follows the same two-entry pattern as Datum 73 above: a geographic 2D
            // entry, then a Hayford-Gauss entry.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "4207", "Datum Lisboa/ Coordenadas Geográficas 2D", "http://www.opengis.net/def/crs/EPSG/0/4207"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "5018", "Datum Lisboa/ Hayford-Gauss", "http://www.opengis.net/def/crs/EPSG/0/5018"));


            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "4936", "ETRS89/Coordenadas Geocêntricas", "http://www.opengis.net/def/crs/EPSG/0/4936"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "4937", "ETRS89/Coordenadas Geográficas 3D", "http://www.opengis.net/def/crs/EPSG/0/4937"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "4258", "ETRS89/ Coordenadas Geográficas 2D", "http://www.opengis.net/def/crs/EPSG/0/4258"));


            // Sixteen ETRS89 projection entries; codes 3038 to 3051 run consecutively from TM26N
            // to TM39N, one zone per code, e.g. 3041 is 3038 plus 3, so TM26N plus 3 gives TM29N.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3035", "2D LAEA projection in ETRS89 on GRS80 - EPSG: 3035", "http://www.opengis.net/def/crs/EPSG/0/3035"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3034", "ETRS89 / ETRS - LCC(Lambert Conformal Comic) – EPSG: 3034", "http://www.opengis.net/def/crs/EPSG/0/3034"));
            // The names for 3038 and 3039 end with an ellipsis character, which is part of the
            // stored string.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3038", "ETRS89 / ETRS - TM26N(Transverse Mercator) – EPSG: 3038 Antartica…", "http://www.opengis.net/def/crs/EPSG/0/3038"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3039", "ETRS89 / ETRS - TM27N(Transverse Mercator) – EPSG: 3039 Antartica…", "http://www.opengis.net/def/crs/EPSG/0/3039"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3040", "ETRS89 / ETRS - TM28N(Transverse Mercator) – EPSG: 3040", "http://www.opengis.net/def/crs/EPSG/0/3040"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3041", "ETRS89 / ETRS - TM29N(Transverse Mercator) – EPSG: 3041", "http://www.opengis.net/def/crs/EPSG/0/3041"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3042", "ETRS89 / ETRS - TM30N(Transverse Mercator) – EPSG: 3042", "http://www.opengis.net/def/crs/EPSG/0/3042"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3043", "ETRS89 / ETRS - TM31N(Transverse Mercator) – EPSG: 3043", "http://www.opengis.net/def/crs/EPSG/0/3043"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3044", "ETRS89 / ETRS - TM32N(Transverse Mercator) – EPSG: 3044", "http://www.opengis.net/def/crs/EPSG/0/3044"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3045", "ETRS89 / ETRS - TM33N(Transverse Mercator) – EPSG: 3045", "http://www.opengis.net/def/crs/EPSG/0/3045"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3046", "ETRS89 / ETRS - TM34N(Transverse Mercator) – EPSG: 3046", "http://www.opengis.net/def/crs/EPSG/0/3046"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3047", "ETRS89 / ETRS - TM35N(Transverse Mercator) – EPSG: 3047", "http://www.opengis.net/def/crs/EPSG/0/3047"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3048", "ETRS89 / ETRS - TM36N(Transverse Mercator) – EPSG: 3048", "http://www.opengis.net/def/crs/EPSG/0/3048"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3049", "ETRS89 / ETRS - TM37N(Transverse Mercator) – EPSG: 3049", "http://www.opengis.net/def/crs/EPSG/0/3049"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3050", "ETRS89 / ETRS - TM38N(Transverse Mercator) – EPSG: 3050", "http://www.opengis.net/def/crs/EPSG/0/3050"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "3051", "ETRS89 / ETRS - TM39N(Transverse Mercator) – EPSG: 3051", "http://www.opengis.net/def/crs/EPSG/0/3051"));

            // The last two entries, 5730, described as a height system, and 7409, combining ETRS89
            // with EVRF2000, take indices 42 and 43.
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "5730", "EVRF2000 height (European Vertical Reference Frame 2000) – EPSG: 5730", "http://www.opengis.net/def/crs/EPSG/0/5730"));
            ListaSistemasCoordenadas.Add(new SistemaCoordenadas("EPSG", "7409", "ETRS89 + EVRF2000 - EPSG:7409", "http://www.opengis.net/def/crs/EPSG/0/7409"));
        }

        /// <summary>
        /// Projects each entry to its DescricaoCompleta in list order and copies the result into a
        /// new List, so index i of the result matches ListaSistemasCoordenadas[i] at call time;
        /// with the 44 entries above it returns 44 strings. Changing the returned list leaves the
        /// catalogue untouched, and each call builds a fresh one.
        /// </summary>
        public static List<string> ObterDescricoesCompletas()
        {
            // A null entry added by a caller would make the lambda throw NullReferenceException
            // here.
            return ListaSistemasCoordenadas.Select(a => a.DescricaoCompleta).ToList();
        }
    }
}
