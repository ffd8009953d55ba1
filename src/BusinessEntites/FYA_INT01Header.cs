/*
 * Defines the data contracts for FYA_INT01 records: a header shape and create, update and delete
 * requests. Header and update share one field set that includes ID, create has the same set
 * without ID, and delete sends ID only. Besides scalar fields, the header, create and update
 * shapes each carry two file collections, one of Image items and one of FilesHeader items, typed
 * from the two imported entity namespaces.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_INT01Header
    {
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
        /// CreatedDate and DueDate are non-nullable DateTime values, so when a sender omits one it
        /// is read back as DateTime.MinValue, not null.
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
        /// <summary>
        /// AssignedTeamName and ImportanceName sit beside the AssignedTeamId and ImportanceId
        /// numbers, and nothing in this class keeps each pair consistent.
        /// </summary>
        [DataMember]
        public string AssignedTeamName { get; set; }
        [DataMember]
        public string ImportanceName { get; set; }
        /// <summary>
        /// Both collections are IEnumerable and start as null, so code that enumerates them must
        /// check for null when a caller sends none.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> FYA_INT01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FYA_INT01FileRespList { get; set; }
    }

    /// <summary>
    /// Mirrors the header's members except ID.
    /// </summary>
    [DataContract]
    public class CreateFYA_INT01Req
    {
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int AssignedTeamId { get; set; }
        [DataMember]
        public int AssignedTeamLeaderId { get; set; }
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
        public string AssignedTeamName { get; set; }
        [DataMember]
        public string ImportanceName { get; set; }
        [DataMember]
        public IEnumerable<Image> FYA_INT01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FYA_INT01FileRespList { get; set; }
    }
    /// <summary>
    /// Update carries ID plus the full field set. No member can be marked as unchanged, so an
    /// omitted int or DateTime arrives as 0 or DateTime.MinValue.
    /// </summary>
    [DataContract]
    public class UpdateFYA_INT01Req
    {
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
        public string AssignedTeamName { get; set; }
        [DataMember]
        public string ImportanceName { get; set; }
        [DataMember]
        public IEnumerable<Image> FYA_INT01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FYA_INT01FileRespList { get; set; }
    }
    /// <summary>
    /// Carries nothing but the ID.
    /// </summary>
    [DataContract]
    public class DeleteFYA_INT01Req
    {
        [DataMember]
        public int ID { get; set; }
    }
}
