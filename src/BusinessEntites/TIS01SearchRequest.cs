/*
 * Paging and filter input for searching TIS01 records: Porder, page index and size, an optional
 * ID, then filters that match CreateTIS01Req without the display names or file lists.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class TIS01SearchRequest
    {
        [DataMember]
        public string Porder { get; set; }

        /// <summary>
        /// PageIndex and PageSize are plain ints, so an unset request sends 0 for both.
        /// </summary>
        [DataMember]
        public int PageIndex { get; set; }

        [DataMember]
        public int PageSize { get; set; }

        /// <summary>
        /// Only ID is nullable; every other int filter always carries a value, 0 if unset.
        /// </summary>
        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public int ConfidenceId { get; set; }

        [DataMember]
        public int ImportanceId { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public string TISDescription { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int TLPId { get; set; }

        [DataMember]
        public int VulnerabilityInSharedInformation { get; set; }

        [DataMember]
        public int RelatedIncidentAtEntity { get; set; }

    }
}
