/*
 * Topic categories, which XmlSerializer writes as their member names. Members take the values 0 to
 * 18 in declaration order, so farming is the value of an unset field.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public enum MD_TopicCategoryCode_Type
	{
		farming,
		biota,
		boundaries,
		climatologyMeteorologyAtmosphere,
		economy,
		elevation,
		environment,
		geoscientificInformation,
		health,
		imageryBaseMapsEarthCover,
		intelligenceMilitary,
		inlandWaters,
		location,
		oceans,
		planningCadastre,
		society,
		structure,
		transportation,
		utilitiesCommunication,
	}
}
