/*
 * Defines the data contracts exchanged for FYI_INT01 records: a full header, plus create, update,
 * delete and search requests. Create carries the header fields without ID, update carries all of
 * them, and delete carries only ID. Search adds Porder, PageIndex and PageSize to a subset of
 * filter fields, with no names or file lists. Each member is opt-in through DataMember, and its
 * wire name is the property name, so renaming a property changes the serialized form.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

using GSFunction.BussinessEntities;
using Image = Quamenia.Service.BusinessEntites.Image;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYI_INT01Header
    {
        #region Header
     
        [DataMember] public int ID { get; set; }
        [DataMember] public string RequesterName { get; set; }
        [DataMember] public string Email { get; set; }
        /// <summary>
        /// AssignedTeamId and AssignedTeamName, like ImportanceId and ImportanceName, are
        /// independent properties; nothing here keeps a name consistent with its ID.
        /// </summary>
        [DataMember] public int AssignedTeamId { get; set; }
        [DataMember] public DateTime CreatedDate { get; set; }
        [DataMember] public string Summary { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string ReferenceTicket { get; set; }
        [DataMember] public int ImportanceId { get; set; }
        [DataMember] public string AssignedTeamName { get; set; }
        [DataMember] public string ImportanceName { get; set; }
        /// <summary>
        /// Two separate file collections with different element types; nothing here relates an
        /// entry in one to an entry in the other.
        /// </summary>
        [DataMember] public IEnumerable<Image> FYI_INT01FileList { get; set; }
        [DataMember] public IEnumerable<FilesHeader> FYI_INT01FileRespList { get; set; }
        #endregion
    }

    [DataContract]
    public class CreateFYI_INT01Req
    {
        #region Header
         /// <summary>
         /// Same fields as FYI_INT01Header except ID; CreatedDate is a non-nullable DateTime, so an
         /// omitted value deserializes as DateTime.MinValue.
         /// </summary>
         [DataMember] public string RequesterName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int AssignedTeamId { get; set; }
        [DataMember] public DateTime CreatedDate { get; set; }
        [DataMember] public string Summary { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string ReferenceTicket { get; set; }
        [DataMember] public int ImportanceId { get; set; }
        [DataMember] public string AssignedTeamName { get; set; }
        [DataMember] public string ImportanceName { get; set; }
        [DataMember] public IEnumerable<Image> FYI_INT01FileList { get; set; }
        [DataMember] public IEnumerable<FilesHeader> FYI_INT01FileRespList { get; set; }
        #endregion
    }

    [DataContract]
    public class UpdateFYI_INT01Req
    {
        #region Header
        [DataMember] public int ID { get; set; }
        [DataMember] public string RequesterName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int AssignedTeamId { get; set; }
        [DataMember] public DateTime CreatedDate { get; set; }
        [DataMember] public string Summary { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string ReferenceTicket { get; set; }
        [DataMember] public int ImportanceId { get; set; }
        [DataMember] public string AssignedTeamName { get; set; }
        [DataMember] public string ImportanceName { get; set; }
        [DataMember] public IEnumerable<Image> FYI_INT01FileList { get; set; }
        [DataMember] public IEnumerable<FilesHeader> FYI_INT01FileRespList { get; set; }
        #endregion
    }
   

    [DataContract]
    public class DeleteFYI_INT01Req
    {
        #region Header
        [DataMember] public int ID { get; set; }
        #endregion
    }
    
    [DataContract]
    public class FYI_INT01SearchRequest
    {
        #region Header
        /// <summary>
        /// Porder, PageIndex and PageSize have no range checks here, so zero or negative values
        /// pass through unchanged.
        /// </summary>
        [DataMember] public string Porder { get; set; }
        [DataMember] public int PageIndex { get; set; }
        [DataMember] public int PageSize { get; set; }

        /// <summary>
        /// ID, AssignedTeamId, ImportanceId and CreatedDate are non-nullable, so a filter left out
        /// of the message arrives as 0 or DateTime.MinValue and cannot be told apart from an
        /// explicit zero value.
        /// </summary>
        [DataMember] public int ID { get; set; }
        [DataMember] public string RequesterName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int AssignedTeamId { get; set; }
        [DataMember] public DateTime CreatedDate { get; set; }
        [DataMember] public string Summary { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string ReferenceTicket { get; set; }
        [DataMember] public int ImportanceId { get; set; }

        #endregion
    }

   
}
