/*
 * Defines WCF data contracts for Scan02 records, each pairing a UserID with entity-scope rejection
 * notes and two file lists. The create request has no ID, the update and delete requests identify
 * the record by ID, and the search request filters on ID, UserID and the notes text with paging
 * and sort fields. Only [DataMember] properties cross the wire, under their property names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class Scan02Header
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string EntityScopeRejectionNotes { get; set; }
        [DataMember]
        public IEnumerable<Image> Scan02FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> Scan02FileRespList { get; set; } //response list
    }

    [DataContract]
    public class CreateScan02Req
    {
        /// <summary>
        /// UserID is a plain int, so an omitted value arrives as 0, not null.
        /// </summary>
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string EntityScopeRejectionNotes { get; set; }
        [DataMember]
        public IEnumerable<Image> Scan02FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> Scan02FileRespList { get; set; } //response list
    }

    [DataContract]
    public class UpdateScan02Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string EntityScopeRejectionNotes { get; set; }
        [DataMember]
        public IEnumerable<Image> Scan02FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> Scan02FileRespList { get; set; } //response list
    }

    [DataContract]
    public class DeleteScan02Req
    {
        [DataMember]
        public int ID { get; set; }

    }
    [DataContract]
    public class Scan02SearchRequest
    {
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
        /// <summary>
        /// A string filter reads null when omitted, which the int filters above cannot express
        /// since they read 0 instead.
        /// </summary>
        [DataMember]
        public string EntityScopeRejectionNotes { get; set; }
    }
}
