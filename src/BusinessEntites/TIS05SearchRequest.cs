/*
 * Paging and filter input for searching TIS05 records: Porder, page index and size, an optional
 * ID, and the members of TIS05Header except names and file lists.
 */
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class TIS05SearchRequest
    {
        [DataMember]
        public string Porder { get; set; }

        [DataMember]
        public int PageIndex { get; set; }

        /// <summary>
        /// An unset PageSize arrives as 0, as PageIndex does.
        /// </summary>
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public int ConfidenceId { get; set; }

        [DataMember]
        public int ImportanceId { get; set; }

        [DataMember]
        public string ThreatIntelligence { get; set; }

        [DataMember]
        public int FeedBack { get; set; }

        /// <summary>
        /// SLA and ID are the only filters that can be null; the int filters default to 0.
        /// </summary>
        [DataMember]
        public DateTime? SLA { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int TLPId { get; set; }

        [DataMember]
        public int AssignedEntitesId { get; set; }
    }
}
