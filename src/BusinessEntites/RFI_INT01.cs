/*
 * Defines the RFI_INT01 data contracts: a header, create and update requests, a delete request
 * holding only the ID, and a paged search request. Header, create and update share every member
 * except ID, which create lacks, including two attachment lists typed with Image and FilesHeader.
 * The search request drops the display names and both lists, keeping the scalar fields alongside
 * paging values.
 */
using GSFunction.BussinessEntities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Image = Quamenia.Service.BusinessEntites.Image;

namespace Quamenia.BusinessEntites
{
    [DataContract]
	public class RFI_INT01Header
    {
        [DataMember]public int ID { get; set; }
        [DataMember]public string RequesterName { get; set; }
        [DataMember]public int AssignedTeamId { get; set; }
        /// <summary>
        /// Nullable, so a leader can be absent and serializes as nil, whereas AssignedTeamId falls
        /// back to 0 when unset.
        /// </summary>
        [DataMember]public int? AssignedTeamLeaderId { get; set; }
        [DataMember]public string Summary { get; set; }
        [DataMember]public DateTime CreatedDate { get; set; }
        [DataMember]public string Description { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string ReferenceTicket { get; set; }
        [DataMember]public int ImportanceId { get; set; }
        /// <summary>
        /// AssignedTeamName and ImportanceName sit beside AssignedTeamId and ImportanceId; the
        /// contract itself keeps no link between a name and its ID.
        /// </summary>
        [DataMember]public string AssignedTeamName { get; set; }
        [DataMember]public string ImportanceName { get; set; }
        /// <summary>
        /// Serializing enumerates these sequences, so a lazily evaluated query assigned here runs
        /// at that moment; a null list is written as nil.
        /// </summary>
        [DataMember]public IEnumerable<Image> RFI_INT01FileList { get; set; }
        [DataMember]public IEnumerable<FilesHeader> RFI_INT01FileRespList { get; set; }
	}
    /// <summary>
    /// Same members as the header minus ID, so CreatedDate comes from the caller; left unset it is
    /// DateTime.MinValue.
    /// </summary>
    [DataContract]
	public class CreateRFI_INT01Req
	{
        [DataMember]public string RequesterName { get; set; }
        [DataMember]public int AssignedTeamId { get; set; }
        [DataMember]public int? AssignedTeamLeaderId { get; set; }
        [DataMember]public string Summary { get; set; }
        [DataMember]public DateTime CreatedDate { get; set; }
        [DataMember]public string Description { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string ReferenceTicket { get; set; }
        [DataMember]public int ImportanceId { get; set; }
        [DataMember]public string AssignedTeamName { get; set; }
        [DataMember]public string ImportanceName { get; set; }
        [DataMember]public IEnumerable<Image> RFI_INT01FileList { get; set; }
        [DataMember]public IEnumerable<FilesHeader> RFI_INT01FileRespList { get; set; }
	}
    [DataContract]
	public class UpdateRFI_INT01Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public string RequesterName { get; set; }
        [DataMember]public int AssignedTeamId { get; set; }
        [DataMember]public int? AssignedTeamLeaderId { get; set; }
        [DataMember]public string Summary { get; set; }
        [DataMember]public DateTime CreatedDate { get; set; }
        [DataMember]public string Description { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string ReferenceTicket { get; set; }
        [DataMember]public int ImportanceId { get; set; }
        [DataMember]public string AssignedTeamName { get; set; }
        [DataMember]public string ImportanceName { get; set; }
        [DataMember]public IEnumerable<Image> RFI_INT01FileList { get; set; }
        [DataMember]public IEnumerable<FilesHeader> RFI_INT01FileRespList { get; set; }
	}
    [DataContract]
	public class DeleteRFI_INT01Req
	{
        [DataMember]public int ID { get; set; }
	}
    [DataContract]
    public class RFI_INT01SearchRequest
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
        public string RequesterName { get; set; }
        
        [DataMember]
        public int AssignedTeamId { get; set; }
        
        /// <summary>
        /// Kept nullable here as well, so null and 0 stay distinct values in a search request.
        /// </summary>
        [DataMember]
        public int? AssignedTeamLeaderId { get; set; }
        
        [DataMember]
        public string Summary { get; set; }
        
        /// <summary>
        /// CreatedDate and DueDate are non-nullable, so an unset search value still serializes as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }
        
        [DataMember]
        public string Description { get; set; }
        
        [DataMember]
        public DateTime DueDate { get; set; }
        
        [DataMember]
        public string ReferenceTicket { get; set; }
        
        [DataMember]
        public int ImportanceId { get; set; }
    }
}
