/*
 * Defines the wire shapes for a TIS06 record: a header that returns one, requests to create,
 * update and delete one, and a paged search request. Every class is marked [DataContract] and
 * every property [DataMember], so DataContractSerializer and Json.NET both serialize exactly these
 * properties and nothing else. Create carries no ID, the header and Update carry a nullable one,
 * and Delete carries only a non-nullable ID.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class TIS06Header
    {
        /// <summary>
        /// Nullable, so a payload without an ID deserializes to null rather than 0.
        /// </summary>
        [DataMember] public int? ID { get; set; }
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        /// <summary>
        /// A plain int, so if the payload leaves it out it deserializes as 0, the same as an
        /// explicit 0.
        /// </summary>
        [DataMember] public int IncedentDetected { get; set; }
        [DataMember] public string Details { get; set; }
        [DataMember] public string Notes { get; set; }
        [DataMember] public int TLPId { get; set; }

        /// <summary>
        /// These name strings travel beside the numeric ids, but nothing in the contract ties a
        /// name to its id.
        /// </summary>
        [DataMember] public string YesnoanswerName { get; set; }
        [DataMember] public string TlpName { get; set; }
        /// <summary>
        /// Attachments come in two separate lists, one of Image and one of GSFunction FilesHeader.
        /// Because both are IEnumerable, either arrives as null when the payload omits it.
        /// </summary>
        [DataMember] public IEnumerable<Image> TIS06FileList { get; set; }
        [DataMember] public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TIS06FileRespList { get; set; }
    }
    [DataContract]
    public class CreateTIS06Req
    {
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int IncedentDetected { get; set; }
        [DataMember] public string Details { get; set; }
        [DataMember] public string Notes { get; set; }
        [DataMember] public int TLPId { get; set; }
        [DataMember] public string YesnoanswerName { get; set; }
        [DataMember] public string TlpName { get; set; }
        [DataMember] public IEnumerable<Image> TIS06FileList { get; set; }
        [DataMember] public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TIS06FileRespList { get; set; }
    }
    [DataContract]
    public class UpdateTIS06Req
    {
        [DataMember] public int? ID { get; set; }
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int IncedentDetected { get; set; }
        [DataMember] public string Details { get; set; }
        [DataMember] public string Notes { get; set; }
        [DataMember] public int TLPId { get; set; }
        [DataMember] public string YesnoanswerName { get; set; }
        [DataMember] public string TlpName { get; set; }
        [DataMember] public IEnumerable<Image> TIS06FileList { get; set; }
        [DataMember] public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TIS06FileRespList { get; set; }
    }
    [DataContract]
    public class DeleteTIS06Req
    {
        /// <summary>
        /// Non-nullable, so a delete request sent without an ID deserializes with ID 0.
        /// </summary>
        [DataMember] public int ID { get; set; }
    }
    [DataContract]
    public class TIS06SearchRequest
    {
        /// <summary>
        /// The contract sets no range on these paging members, so a PageSize of 0 or a negative
        /// PageIndex passes through unchanged.
        /// </summary>
        [DataMember] public string Porder { get; set; }
        [DataMember] public int PageIndex { get; set; }
        [DataMember] public int PageSize { get; set; }

        [DataMember] public int? ID { get; set; }
        /// <summary>
        /// UserID, IncedentDetected and TLPId are non-nullable here, so an unset filter arrives as
        /// 0. This contract alone cannot tell "no filter" apart from a filter on 0. Search also
        /// carries none of the name strings or file lists.
        /// </summary>
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int IncedentDetected { get; set; }
        [DataMember] public string Details { get; set; }
        [DataMember] public string Notes { get; set; }
        [DataMember] public int TLPId { get; set; }
    }
}
