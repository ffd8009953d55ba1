/*
 * Defines WCF data contracts for updating, deleting and searching RV01 records. The serializer
 * moves only the [DataMember] properties, each under its own property name, so renaming one
 * changes the wire contract. The update request carries both the IDs (TLPId, SeverityId and so on)
 * and their matching name strings side by side, and attaches two file lists whose types come from
 * the imported namespaces. Delete needs only ID, and the search request adds paging and sort
 * fields to the record's filters.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class UpdateRV01Req
    {
        /// <summary>
        /// ID picks the record to update; an omitted ID deserializes to 0, as does every int member
        /// in this file.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string EntityName { get; set; }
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
        public string Source { get; set; }
        [DataMember]
        public string Notes { get; set; }
        /// <summary>
        /// The name fields mirror the IDs above, and nothing in this class keeps them in step, so
        /// TLPId 2 can arrive beside any TLPName.
        /// </summary>
        [DataMember]
        public string TLPName { get; set; }
        [DataMember]
        public string VulnerabilityListName { get; set; }
        [DataMember]
        public string SeverityName { get; set; }
        [DataMember]
        public string VulnerabilityTypeName { get; set; }
        [DataMember]
        public IEnumerable<Image> RV01FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> RV01FileRespList { get; set; } //response list
    }
    [DataContract]
    public class DeleteRV01Req
    {
        [DataMember]
        public int ID { get; set; }
    }
    [DataContract]
    public class RV01SearchRequest
    {
        /// <summary>
        /// Porder starts null; the serializer does not run initializers when it deserializes, so an
        /// omitted Porder is null either way.
        /// </summary>
        [DataMember]
        public string Porder { get; set; } = null;
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string EntityName { get; set; }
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
        public string Source { get; set; }
        [DataMember]
        public string Notes { get; set; }
    }
}
