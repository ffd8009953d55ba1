/*
 * Declares the contracts for FYA_EXT01 records, which hold a summary, a description, a reference
 * ticket, an importance, an assigned entity, two dates and two attachment lists. FYA_EXT01Header
 * and UpdateFYA_EXT01Req have identical members, and CreateFYA_EXT01Req differs only by lacking
 * ID, so values pass between them by copying properties one at a time. DeleteFYA_EXT01Req carries
 * only the ID. The search request keeps the scalar criteria and adds paging, but it holds neither
 * ImportanceName nor the file lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GSFunction.BussinessEntities;
using Image = Quamenia.Service.BusinessEntites.Image;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_EXT01Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// The serialized member name comes from the property name, so AssignedEntitesId keeps this
        /// spelling on the wire and renaming the property changes the contract.
        /// </summary>
        [DataMember]
        public int AssignedEntitesId { get; set; }
        /// <summary>
        /// CreatedDate and DueDate are both DateTime values. An omitted one deserializes as
        /// DateTime.MinValue, and nothing here checks the order between them.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public string Summary { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string ReferenceTicket { get; set; }
        /// <summary>
        /// ImportanceId defaults to 0 when absent, and ImportanceName is a separate member that
        /// this type does not derive from it.
        /// </summary>
        [DataMember]
        public int ImportanceId { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public string ImportanceName { get; set; }
        [DataMember]
        public IEnumerable<Image> FYA_EXT01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FYA_EXT01FileRespList { get; set; }
    }
    [DataContract]
    public class CreateFYA_EXT01Req
    {
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int AssignedEntitesId { get; set; }
        /// <summary>
        /// CreatedDate is part of the create request, so the sender supplies it; this type does not
        /// stamp the current time.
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
        [DataMember]
        public string ImportanceName { get; set; }
        /// <summary>
        /// Either list may be null after deserialization if the sender leaves it out.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> FYA_EXT01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FYA_EXT01FileRespList { get; set; }
    }
    [DataContract]
    public class UpdateFYA_EXT01Req
    {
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
        [DataMember]
        public int ImportanceId { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public string ImportanceName { get; set; }
        [DataMember]
        public IEnumerable<Image> FYA_EXT01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FYA_EXT01FileRespList { get; set; }
    }
	[DataContract]
    public class DeleteFYA_EXT01Req
    {
    	[DataMember]
        public int ID { get; set; }
    }
	
	[DataContract]
    public class FYA_EXT01SearchRequest
    {
        /// <summary>
        /// PageIndex and PageSize are unchecked ints here, and a search that omits them sends 0 for
        /// both.
        /// </summary>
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
        [DataMember]
        public int ImportanceId { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
    }
}
