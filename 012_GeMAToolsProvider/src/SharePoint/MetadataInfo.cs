/*
 * Pairs the field values of an item's latest version with those of its previous version, each as a
 * name-to-value dictionary. HasPreviousVersion is true only when the previous dictionary is
 * non-null and has at least one entry.
 */
using System.Collections.Generic;

namespace GeMA.Tools.Provider.SharePoint
{
    internal class MetadataInfo
    {
        public Dictionary<string, object> LatestVersionItemValues { get; private set; }

        public Dictionary<string, object> PreviousVersionItemValues { get; private set; }

        /// <summary>
        /// A bare dictionary converts implicitly into an item with no previous version.
        /// </summary>
        public static implicit operator MetadataInfo(Dictionary<string, object> d)
        {
            return new MetadataInfo(d, null);
        }

        public MetadataInfo(Dictionary<string, object> latestVersionItemValues, Dictionary<string, object> previousVersionItemValues)
        {

            this.LatestVersionItemValues = latestVersionItemValues;
            this.PreviousVersionItemValues = previousVersionItemValues;
        }

        public bool HasPreviousVersion
        {
            get
            {
                return this.PreviousVersionItemValues != null && this.PreviousVersionItemValues.Count > 0;
            }
        }
    }
}
