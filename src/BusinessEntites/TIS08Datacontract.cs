/*
 * Defines the TIS08 shapes for a record holding a user, an entity, an email and a free-text
 * Response, plus two attachment lists. The header returns a record, Create has no ID, Update has a
 * nullable ID, and Delete has only a plain ID. The search request adds paging members to the
 * scalar fields. Only [DataMember] properties are serialized.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class TIS08Header
    {
        /// <summary>
        /// Nullable, so an omitted ID reads as null rather than 0.
        /// </summary>
        [DataMember] public int? ID { get; set; }
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string Response { get; set; }

        /// <summary>
        /// Images and GSFunction FilesHeader entries are kept in separate lists. Either one
        /// deserializes to null when absent from the payload.
        /// </summary>
        [DataMember] public IEnumerable<Image> TIS08FileList { get; set; }
        [DataMember] public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TIS08FileRespList { get; set; }
    }
    [DataContract]
    public class CreateTIS08Req
    {
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string Response { get; set; }
        [DataMember] public IEnumerable<Image> TIS08FileList { get; set; }
        [DataMember] public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TIS08FileRespList { get; set; }
    }
    [DataContract]
    public class UpdateTIS08Req
    {
        [DataMember] public int? ID { get; set; }
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string Response { get; set; }
        [DataMember] public IEnumerable<Image> TIS08FileList { get; set; }
        [DataMember] public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TIS08FileRespList { get; set; }
    }
    [DataContract]
    public class DeleteTIS08Req
    {
        /// <summary>
        /// A delete request without an ID deserializes with ID 0.
        /// </summary>
        [DataMember] public int ID { get; set; }
    }
    [DataContract]
    public class TIS08SearchRequest
    {
        /// <summary>
        /// Search carries no file lists, so only scalar fields can be filtered.
        /// </summary>
        [DataMember] public string Porder { get; set; }
        [DataMember] public int PageIndex { get; set; }
        [DataMember] public int PageSize { get; set; }

        [DataMember] public int? ID { get; set; }
        /// <summary>
        /// A non-nullable UserID means an unset filter arrives as 0.
        /// </summary>
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string Response { get; set; }
    }
}
