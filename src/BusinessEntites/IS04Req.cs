/*
 * Defines the IS04 data contracts for records that hold an Email, FollowUpNotes text and an SLA
 * timestamp for a user. IS04Header and UpdateIS04Req carry identical members, CreateIS04Req omits
 * ID, and DeleteIS04Req holds only ID. IS04SearchRequest adds paging to every scalar field. Apart
 * from the strings, no member can be null.
 */
namespace Quamenia.BusinessEntites
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// IS04
    /// </summary>
    [DataContract]
    public class IS04Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string FollowUpNotes { get; set; }
        /// <summary>
        /// SLA is a non-nullable DateTime, so every record carries a value; an omitted SLA
        /// deserializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.DateTime SLA { get; set; }
    }
    /// <summary>
    /// IS04
    /// </summary>
    [DataContract]
    public class CreateIS04Req
    {
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string FollowUpNotes { get; set; }
        [DataMember]
        public System.DateTime SLA { get; set; }
    }
    /// <summary>
    /// IS04
    /// </summary>
    [DataContract]
    public class UpdateIS04Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string FollowUpNotes { get; set; }
        [DataMember]
        public System.DateTime SLA { get; set; }
    }
    /// <summary>
    /// IS04
    /// </summary>
    [DataContract]
    public class DeleteIS04Req
    {
        [DataMember]
        public int ID { get; set; }
    }
    /// <summary>
    /// IS04
    /// </summary>
    [DataContract]
    public class IS04SearchRequest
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
        public int UserID { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string FollowUpNotes { get; set; }
        /// <summary>
        /// As a search filter, SLA cannot be left empty. An unset value arrives as
        /// DateTime.MinValue, the same as an explicitly sent minimum date.
        /// </summary>
        [DataMember]
        public System.DateTime SLA { get; set; }
    }

}
