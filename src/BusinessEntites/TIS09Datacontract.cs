/*
 * Defines the smallest shape in this set, a TIS09 record holding only UserName, Response and two
 * attachment lists. It comes with header, create, update, delete and search variants, and each is
 * serialized only through its [DataMember] properties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class TIS09Header
    {
        /// <summary>
        /// Nullable, so a header without an ID deserializes to null.
        /// </summary>
        [DataMember] public int? ID { get; set; }

        [DataMember] public string UserName { get; set; }

        [DataMember] public string Response { get; set; }
        /// <summary>
        /// Image attachments and GSFunction FilesHeader entries travel separately, and either may
        /// be null when the payload omits it.
        /// </summary>
        [DataMember] public IEnumerable<Image> TIS09FileList { get; set; }
        [DataMember] public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TIS09FileRespList { get; set; }
    }
    [DataContract]
    public class CreateTIS09Req
    {
        [DataMember] public string UserName { get; set; }

        [DataMember] public string Response { get; set; }
        [DataMember] public IEnumerable<Image> TIS09FileList { get; set; }
        [DataMember] public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TIS09FileRespList { get; set; }
    }
    [DataContract]
    public class UpdateTIS09Req
    {
        [DataMember] public int? ID { get; set; }

        [DataMember] public string UserName { get; set; }

        [DataMember] public string Response { get; set; }
        [DataMember] public IEnumerable<Image> TIS09FileList { get; set; }
        [DataMember] public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TIS09FileRespList { get; set; }
    }
    [DataContract]
    public class DeleteTIS09Req
    {
        /// <summary>
        /// Non-nullable, so a missing ID becomes 0.
        /// </summary>
        [DataMember] public int ID { get; set; }
    }
    [DataContract]
    public class TIS09SearchRequest
    {
        /// <summary>
        /// Search holds paging members and the three scalar fields, with no file lists. ID is the
        /// only one that can be left as null.
        /// </summary>
        [DataMember] public string Porder { get; set; }
        [DataMember] public int PageIndex { get; set; }
        [DataMember] public int PageSize { get; set; }

        [DataMember] public int? ID { get; set; }
        [DataMember] public string UserName { get; set; }

        [DataMember] public string Response { get; set; }
    }
}
