using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class EX_Extent_PropertyType
	{
		public EX_Extent_Type EX_Extent { get; set; }
		
		/// <summary>
		/// Moves the geographic, temporal and vertical elements of every extent after the first into
		/// the first one and removes those extents, so the list keeps a single extent. The first
		/// description is kept; a later one only fills a missing one.
		/// </summary>
		public static void MergeExtents(ObservableCollection<EX_Extent_PropertyType> extents)
		{
			if (extents[0].EX_Extent == null)
				extents[0].EX_Extent = new EX_Extent_Type();
			EX_Extent_Type destino = extents[0].EX_Extent;

			while (extents.Count > 1)
			{
				EX_Extent_Type origem = extents[1].EX_Extent;
				if (origem != null)
				{
					if (destino.description == null)
						destino.description = origem.description;
					destino.geographicElement = Junta(destino.geographicElement, origem.geographicElement);
					destino.temporalElement = Junta(destino.temporalElement, origem.temporalElement);
					destino.verticalElement = Junta(destino.verticalElement, origem.verticalElement);
				}
				extents.RemoveAt(1);
			}
		}

		private static ObservableCollection<T> Junta<T>(ObservableCollection<T> destino, ObservableCollection<T> origem)
		{
			if (origem == null || origem.Count == 0)
				return destino;
			if (destino == null)
				destino = new ObservableCollection<T>();
			foreach (T item in origem)
				destino.Add(item);
			return destino;
		}
	}
}
