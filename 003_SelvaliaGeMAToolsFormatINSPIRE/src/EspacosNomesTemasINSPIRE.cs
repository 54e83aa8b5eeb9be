/*
 * Holds the XML namespace URN of each INSPIRE theme as a public constant and finds one at run time
 * from a theme name. The lookup reads the class's own public fields through reflection, so the
 * field names themselves are the keys. A caller passes a name such as "Addresses" and gets back
 * the URN of the field whose name ends with that text, or an empty string when no field matches.
 * Renaming or adding a field changes which names the lookup accepts.
 */
using System;
using System.Reflection;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    #region EspacoNomesTemasINSPIRE
    /// <summary>
    /// Works only through its constants and the static lookup; no code here depends on an instance.
    /// </summary>
    public class EspacosNomesTemasINSPIRE
    {
        #region Constantes tema Addresses
        /// <summary>
        /// Each field name is "NamespaceTema_" followed by the theme name, and
        /// Obtem_EspacoNomes_Tema depends on that suffix. A new theme must follow the same pattern
        /// to be found.
        /// </summary>
        public const string NamespaceTema_Addresses = @"urn:x-inspire:specification:gmlas:Addresses:3.0";
        #endregion
        #region Constantes tema AdministrativeUnits
        public const string NamespaceTema_AdministrativeUnits = @"urn:x-inspire:specification:gmlas:AdministrativeUnits:3.0";
        #endregion
        #region Constantes tema AirTransportNetwork
        public const string NamespaceTema_AirTransportNetwork = @"urn:x-inspire:specification:gmlas:AirTransportNetwork:3.0";
        #endregion
        #region Constantes tema BaseTypes
        /// <summary>
        /// The last part of the URN is not the same for every theme (3.0, 3.2 or 0.0), so callers
        /// should take the whole string from here rather than build it from the theme name.
        /// </summary>
        public const string NamespaceTema_BaseTypes = @"urn:x-inspire:specification:gmlas:BaseTypes:3.2";
        #endregion
        #region Constantes tema BiogeographicalRegions
        public const string NamespaceTema_BiogeographicalRegions = @"urn:x-inspire:specification:gmlas:BiogeographicalRegions:0.0";
        #endregion
        #region Constantes tema Buildings
        public const string NamespaceTema_Buildings = @"urn:x-inspire:specification:gmlas:Buildings:0.0";
        #endregion
        #region Constantes tema CableTransportNetwork
        public const string NamespaceTema_CableTransportNetwork = @"urn:x-inspire:specification:gmlas:CableTransportNetwork:3.0";
        #endregion
        #region Constantes tema CadastralParcels
        public const string NamespaceTema_CadastralParcels = @"urn:x-inspire:specification:gmlas:CadastralParcels:3.0";
        #endregion
        #region Constantes tema CommonTransportElements
        public const string NamespaceTema_CommonTransportElements = @"urn:x-inspire:specification:gmlas:CommonTransportElements:3.0";
        #endregion
        #region Constantes tema EnergyResources
        public const string NamespaceTema_EnergyResources = @"urn:x-inspire:specification:gmlas:EnergyResources:0.0";
        #endregion
        #region Constantes tema Gazetteer
        public const string NamespaceTema_Gazetteer = @"urn:x-inspire:specification:gmlas:Gazetteer:3.2";
        #endregion
        #region Constantes tema GeographicalNames
        public const string NamespaceTema_GeographicalNames = @"urn:x-inspire:specification:gmlas:GeographicalNames:3.0";
        #endregion
        #region Constantes tema Geology
        public const string NamespaceTema_Geology = @"urn:x-inspire:specification:gmlas:Geology:0.0";
        #endregion
        #region Constantes tema HabitatsAndBiotopes
        public const string NamespaceTema_HabitatsAndBiotopes = @"urn:x-inspire:specification:gmlas:HabitatsAndBiotopes:0.0";
        #endregion
        #region Constantes tema HydroBase
        public const string NamespaceTema_HydroBase = @"urn:x-inspire:specification:gmlas:HydroBase:3.0";
        #endregion
        #region Constantes tema HydroNetwork
        public const string NamespaceTema_HydroNetwork = @"urn:x-inspire:specification:gmlas:HydroNetwork:3.0";
        #endregion
        #region Constantes tema HydroPhysicalWaters
        public const string NamespaceTema_HydroPhysicalWaters = @"urn:x-inspire:specification:gmlas:HydroPhysicalWaters:3.0";
        #endregion
        #region Constantes tema HydroReporting
        public const string NamespaceTema_HydroReporting = @"urn:x-inspire:specification:gmlas:HydroReporting:3.0";
        #endregion
        #region Constantes tema LandCover
        public const string NamespaceTema_LandCover = @"urn:x-inspire:specification:gmlas:LandCover:0.0";
        #endregion
        #region Constantes tema NaturalRiskZones
        public const string NamespaceTema_NaturalRiskZones = @"urn:x-inspire:specification:gmlas:NaturalRiskZones:0.0";
        #endregion
        #region Constantes tema Network
        public const string NamespaceTema_Network = @"urn:x-inspire:specification:gmlas:Network:3.2";
        #endregion
        #region Constantes tema ProtectedSites
        public const string NamespaceTema_ProtectedSites = @"urn:x-inspire:specification:gmlas:ProtectedSites:3.0";
        #endregion
        #region Constantes tema ProtectedSitesFull
        public const string NamespaceTema_ProtectedSitesFull = @"urn:x-inspire:specification:gmlas:ProtectedSitesFull:3.0";
        #endregion
        #region Constantes tema ProtectedSitesNatura2000
        public const string NamespaceTema_ProtectedSitesNatura2000 = @"urn:x-inspire:specification:gmlas:ProtectedSitesNatura2000:3.0";
        #endregion
        #region Constantes tema RailwayTransportNetwork
        public const string NamespaceTema_RailwayTransportNetwork = @"urn:x-inspire:specification:gmlas:RailwayTransportNetwork:3.0";
        #endregion
        #region Constantes tema RoadTransportNetwork
        public const string NamespaceTema_RoadTransportNetwork = @"urn:x-inspire:specification:gmlas:RoadTransportNetwork:3.0";
        #endregion
        #region Constantes tema SeaRegions
        public const string NamespaceTema_SeaRegions = @"urn:x-inspire:specification:gmlas:SeaRegions:0.0";
        #endregion
        #region Constantes tema SpeciesDistribution
        public const string NamespaceTema_SpeciesDistribution = @"urn:x-inspire:specification:gmlas:SpeciesDistribution:0.0";
        #endregion
        #region Constantes tema StatisticalUnits
        public const string NamespaceTema_StatisticalUnits = @"urn:x-inspire:specification:gmlas:StatisticalUnits:0.0";
        #endregion
        #region Constantes tema UtilityAndGovernmentalServices
        public const string NamespaceTema_UtilityAndGovernmentalServices = @"urn:x-inspire:specification:gmlas:UtilityAndGovernmentalServices:0.0";
        #endregion
        #region Constantes tema WaterFrameworkDirective
        public const string NamespaceTema_WaterFrameworkDirective = @"urn:x-inspire:specification:gmlas:WaterFrameworkDirective:0.0";
        #endregion
        #region Constantes tema WaterTransportNetwork
        public const string NamespaceTema_WaterTransportNetwork = @"urn:x-inspire:specification:gmlas:WaterTransportNetwork:3.0";
        #endregion
        #region Obtem Namespace Tema
        /// <summary>
        /// Returns the value of the first public field whose name ends with nomeNamespaceTema. The
        /// suffix test is case-sensitive. A theme name that ends other field names, such as
        /// "Network", can match more than one field, and the one GetMembers lists first wins. A
        /// null argument makes EndsWith throw.
        /// </summary>
        public static String Obtem_EspacoNomes_Tema(string nomeNamespaceTema)
        {
            Type tipo = typeof(EspacosNomesTemasINSPIRE);

            // GetMembers with no arguments returns only public members, including the static ones.
            // The constants are included, but non-public fields would not be.
            MemberInfo[] membros = tipo.GetMembers();

            foreach (MemberInfo member in membros)
            {
                // Compares the name of the MemberTypes enum value, so methods, constructors and
                // nested types are skipped.
                if (member.MemberType.ToString() == "Field")
                {
                    // A suffix match lets callers pass just the theme name without the
                    // "NamespaceTema_" prefix.
                    if (member.Name.EndsWith(nomeNamespaceTema))
                    {
                        // Constants are static, so no instance is passed and GetValue returns
                        // the declared URN text.
                        return typeof(EspacosNomesTemasINSPIRE).GetField(member.Name).GetValue(null).ToString();
                    }
                }
            }

            // Returned when no field name ends with the argument.
            return string.Empty;
        }
        #endregion
    }
    #endregion
}
