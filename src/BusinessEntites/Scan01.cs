/*
 * Defines WCF data contracts for Scan01 records, holding a user name, Org, mobile number and
 * email, a TLP level, notes, an AssignedEntitesId and two file lists. The header carries ID; the
 * create request has no ID member, so a new record's key is not set through this contract, while
 * update and delete carry it. Search reuses the same fields as filters alongside paging and sort
 * fields, and only [DataMember] properties are serialized, each under its property name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class Scan01Header
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Org { get; set; }

        /// <summary>
        /// The mobile number is a string, so digits, a leading "+" or leading zeros are kept
        /// exactly as sent; no format is enforced here.
        /// </summary>
        [DataMember]
        public string MobileNumber { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public int TLPId { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int AssignedEntitesId { get; set; }

        /// <summary>
        /// TLPName sits beside TLPId with nothing here keeping the two in step.
        /// </summary>
        [DataMember]
        public string TLPName { get; set; }
        [DataMember]
        public IEnumerable<Image> Scan01FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> Scan01FileRespList { get; set; } //response list
    }

    [DataContract]
    public class CreateScan01Req
    {
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Org { get; set; }
        [DataMember]
        public string MobileNumber { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int TLPId { get; set; }
        [DataMember]
        public string Notes { get; set; }
        /// <summary>
        /// AssignedEntitesId is a plain int, so omitting it deserializes to 0.
        /// </summary>
        [DataMember]
        public int AssignedEntitesId { get; set; }
        [DataMember]
        public string TLPName { get; set; }
        [DataMember]
        public IEnumerable<Image> Scan01FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> Scan01FileRespList { get; set; } //response list
    }

    [DataContract]
    public class UpdateScan01Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Org { get; set; }
        [DataMember]
        public string MobileNumber { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int TLPId { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public int AssignedEntitesId { get; set; }
        [DataMember]
        public string TLPName { get; set; }
        [DataMember]
        public IEnumerable<Image> Scan01FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> Scan01FileRespList { get; set; } //response list
    }

    [DataContract]
    public class DeleteScan01Req
    {
        [DataMember]
        public int ID { get; set; }

    }
    /// <summary>
    /// All int filters, including AssignedEntitesId, read 0 when omitted, so 0
    /// cannot act as a search value distinct from "any".
    /// </summary>
    [DataContract]
    public class Scan01SearchRequest
    {
        /// <summary>
        /// Porder starts null; deserialization does not run this initializer, so an omitted value
        /// is null in either case.
        /// </summary>
        [DataMember]
        public string Porder { get; set; } = null;
        /// <summary>
        /// PageIndex and PageSize get no default here, so both read 0 if the caller leaves them
        /// out.
        /// </summary>
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }

        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Org { get; set; }
        [DataMember]
        public string MobileNumber { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public int TLPId { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public int AssignedEntitesId { get; set; }
    }
}
