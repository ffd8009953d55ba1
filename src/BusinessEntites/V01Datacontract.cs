/*
 * Defines the VA01 vulnerability shapes: a header that returns a record, a create request, and an
 * update request. Each carries a description, a CVE identifier, severity, type and list ids,
 * remediation and report text, notes, optional action and feedback values, a due date and an
 * assigned-entity id. Unlike the TIS contracts, the header's ID is a plain int. The header and
 * Create also carry name strings and two attachment lists. Only [DataMember] properties are
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class VA01Header
    {
        /// <summary>
        /// A plain int, so a header built without an ID deserializes with 0 rather than null.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int TLPId { get; set; }
        [DataMember]
        public string VulnerabilityDescription { get; set; }
        /// <summary>
        /// VulnerabilityListId, SeverityId and VulnerabilityTypeId are non-nullable, so each
        /// defaults to 0 when omitted.
        /// </summary>
        [DataMember]
        public int VulnerabilityListId { get; set; }
        [DataMember]
        public string CVEID { get; set; }
        [DataMember]
        public int SeverityId { get; set; }
        [DataMember]
        public int VulnerabilityTypeId { get; set; }
        [DataMember]
        public string Remediation { get; set; }
        [DataMember]
        public string ReportReferences { get; set; }
        [DataMember]
        public string Notes { get; set; }
        /// <summary>
        /// Nullable, so the payload can leave this out and it reads as null. Its display text
        /// travels separately in NoActionNeededName.
        /// </summary>
        [DataMember]
        public int? NoActionNeeded { get; set; }
        [DataMember]
        public int? FeedbackNeeded { get; set; }
        /// <summary>
        /// Nullable, so a record can have no due date.
        /// </summary>
        [DataMember]
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to 0 when absent.
        /// </summary>
        [DataMember]
        public int AssignedEntitesId { get; set; }
        /// <summary>
        /// These name strings are separate from the ids above, and nothing in the contract keeps
        /// them in step.
        /// </summary>
        [DataMember]
        public string VulnerabilityListName { get; set; }
        [DataMember]
        public string SeverityName { get; set; }
        [DataMember]
        public string VulnerabilityTypeName { get; set; }
        [DataMember]
        public string NoActionNeededName { get; set; }
        [DataMember]
        public string FeedbackNeededName { get; set; }

        /// <summary>
        /// Images and GSFunction FilesHeader entries are separate lists, and either is null when
        /// absent.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> VA01FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> VA01FileRespList { get; set; }
    }
    /// <summary>
    /// Create has no ID, only the same descriptive members as the header.
    /// </summary>
    [DataContract]
    public class CreateVA01Req
    {
        
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int TLPId { get; set; }
        [DataMember]
        public string VulnerabilityDescription { get; set; }
        [DataMember]
        public int VulnerabilityListId { get; set; }
        [DataMember]
        public string CVEID { get; set; }
        [DataMember]
        public int SeverityId { get; set; }
        [DataMember]
        public int VulnerabilityTypeId { get; set; }
        [DataMember]
        public string Remediation { get; set; }
        [DataMember]
        public string ReportReferences { get; set; }
        [DataMember]
        public string Notes { get; set; }
        /// <summary>
        /// Like the header, only these two flags and DueDate can be sent as null.
        /// </summary>
        [DataMember]
        public int? NoActionNeeded { get; set; }
        [DataMember]
        public int? FeedbackNeeded { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public int AssignedEntitesId { get; set; }
        [DataMember]
        public string VulnerabilityListName { get; set; }
        [DataMember]
        public string SeverityName { get; set; }
        [DataMember]
        public string VulnerabilityTypeName { get; set; }
        [DataMember]
        public string NoActionNeededName { get; set; }
        [DataMember]
        public string FeedbackNeededName { get; set; }

        /// <summary>
        /// Attachments go in two lists, either of which may be null.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> VA01FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> VA01FileRespList { get; set; }
    }
    /// <summary>
    /// Update carries the ID of the record to replace and every stored member.
    /// </summary>
    [DataContract]
    public class UpdateVA01Req
    {
        /// <summary>
        /// A plain int, so an update sent without an ID arrives as 0.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int TLPId { get; set; }
        [DataMember]
        public string VulnerabilityDescription { get; set; }
        [DataMember]
        public int VulnerabilityListId { get; set; }
        [DataMember]
        public string CVEID { get; set; }
        [DataMember]
        public int SeverityId { get; set; }
        [DataMember]
        public int VulnerabilityTypeId { get; set; }
        [DataMember]
        public string Remediation { get; set; }
        [DataMember]
        public string ReportReferences { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public int? NoActionNeeded { get; set; }
        [DataMember]
        public int? FeedbackNeeded { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// The update ends here, so it carries none of the name strings and neither attachment list
        /// that Create has. Serializing an UpdateVA01Req sends neither.
        /// </summary>
        [DataMember]
        public int AssignedEntitesId { get; set; }
    }
}
