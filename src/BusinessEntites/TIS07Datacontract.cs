/*
 * Defines the TIS07 shapes for returning, creating, updating, deleting and searching a record,
 * each serialized only through its [DataMember] properties. The header holds SLA as a nullable
 * DateTime, while the Create, Update and Search requests hold a plain one.
 */
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class TIS07Header
    {
        [DataMember] public int? ID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string RequestMoreInformation { get; set; }
        /// <summary>
        /// Nullable, so a header can report an absent SLA as null.
        /// </summary>
        [DataMember] public DateTime? SLA { get; set; }
        [DataMember] public int TLPId { get; set; }
        [DataMember] public string TlpName { get; set; }
    }
    [DataContract]
    public class CreateTIS07Req
    {
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string RequestMoreInformation { get; set; }
        /// <summary>
        /// A plain DateTime, so a payload without SLA deserializes to default(DateTime), which is
        /// DateTime.MinValue, instead of null.
        /// </summary>
        [DataMember] public DateTime SLA { get; set; }
        [DataMember] public int TLPId { get; set; }
        [DataMember] public string TlpName { get; set; }
    }
    [DataContract]
    public class UpdateTIS07Req
    {
        [DataMember] public int? ID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string RequestMoreInformation { get; set; }
        [DataMember] public DateTime SLA { get; set; }
        [DataMember] public int TLPId { get; set; }
        [DataMember] public string TlpName { get; set; }
    }
    [DataContract]
    public class DeleteTIS07Req
    {
        /// <summary>
        /// Non-nullable, so a missing ID arrives as 0.
        /// </summary>
        [DataMember] public int ID { get; set; }
    }
    [DataContract]
    public class TIS07SearchRequest
    {
        [DataMember] public string Porder { get; set; }
        [DataMember] public int PageIndex { get; set; }
        [DataMember] public int PageSize { get; set; }

        [DataMember] public int? ID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string RequestMoreInformation { get; set; }
        /// <summary>
        /// Both SLA and TLPId are non-nullable, so unset filters arrive as DateTime.MinValue and 0.
        /// Search has no TlpName member.
        /// </summary>
        [DataMember] public DateTime SLA { get; set; }
        [DataMember] public int TLPId { get; set; }
    }
}
