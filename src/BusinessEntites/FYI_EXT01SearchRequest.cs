/*
 * FYI_EXT01 search values with Porder, PageIndex and PageSize. It holds the header's scalar fields
 * except ImportanceName and leaves out both file collections.
 */
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYI_EXT01SearchRequest
    {
        [DataMember]
        public string Porder { get; set; }
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int AssignedEntitesId { get; set; }
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public string Summary { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string ReferenceTicket { get; set; }
        /// <summary>
        /// AssignedEntitesId and ImportanceId are non-nullable ints, so an unset value reaches the
        /// receiver as 0.
        /// </summary>
        [DataMember]
        public int ImportanceId { get; set; }
    }
}
