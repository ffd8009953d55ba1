/*
 * Carries FYA_INT01 search values with Porder, PageIndex and PageSize. It takes the header's
 * scalar fields except AssignedTeamName and ImportanceName, and it has no file collections.
 */
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_INT01SearchRequest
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
        public int AssignedTeamId { get; set; }
        [DataMember]
        public int AssignedTeamLeaderId { get; set; }
        /// <summary>
        /// CreatedDate and DueDate are non-nullable, so the request holds a value for each even
        /// when unset, namely DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public string Summary { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string ReferenceTicket { get; set; }
        [DataMember]
        public int ImportanceId { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
    }
}
