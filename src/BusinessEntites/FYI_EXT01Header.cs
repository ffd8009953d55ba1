/*
 * Data contracts for FYI_EXT01 records: a header plus create, update and delete requests. The
 * shapes follow the FYA_INT01 pattern but carry a single AssignedEntitesId instead of team and
 * team leader fields, and they have no DueDate. Header, create and update each include an Image
 * collection and a FilesHeader collection. Create omits ID and delete carries only ID.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYI_EXT01Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// The DataMember gives no Name, so the property name is also the serialized member name,
        /// and renaming it changes what is sent.
        /// </summary>
        [DataMember]
        public int AssignedEntitesId { get; set; }
        /// <summary>
        /// A non-nullable DateTime, read as DateTime.MinValue when not sent.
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
        /// <summary>
        /// ImportanceName travels beside ImportanceId, and neither is checked against the other
        /// here.
        /// </summary>
        [DataMember]
        public string ImportanceName { get; set; }
        /// <summary>
        /// Both collections default to null rather than empty, so readers must allow for a missing
        /// list.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> FYI_EXT01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FYI_EXT01FileRespList { get; set; }
    }

    [DataContract]
    public class CreateFYI_EXT01Req
    {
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
        public string ImportanceName { get; set; }
        [DataMember]
        public IEnumerable<Image> FYI_EXT01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FYI_EXT01FileRespList { get; set; }
    }
    /// <summary>
    /// Update repeats every create member plus ID, so omitted ints and dates arrive as 0 and
    /// DateTime.MinValue.
    /// </summary>
    [DataContract]
    public class UpdateFYI_EXT01Req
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
        public string ImportanceName { get; set; }
        [DataMember]
        public IEnumerable<Image> FYI_EXT01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FYI_EXT01FileRespList { get; set; }
    }
    /// <summary>
    /// Delete needs only ID.
    /// </summary>
    [DataContract]
    public class DeleteFYI_EXT01Req
    {
        [DataMember]
        public int ID { get; set; }
    }
}
