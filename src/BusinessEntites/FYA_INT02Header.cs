/*
 * Data contracts for FYA_INT02 records that carry UserName, Email, RequestMoreInformation and
 * Feedback text. The header and update request include ID, the create request omits it, and the
 * delete request holds ID alone.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_INT02Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// All four text members are plain strings, and their DataMember attributes set no
        /// IsRequired flag, so any of them may arrive null.
        /// </summary>
        [DataMember]
        public string RequestMoreInformation { get; set; }
        [DataMember]
        public string Feedback { get; set; }
    }

    [DataContract]
    public class CreateFYA_INT02Req
    {
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string RequestMoreInformation { get; set; }
        [DataMember]
        public string Feedback { get; set; }
    }
    [DataContract]
    public class UpdateFYA_INT02Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string RequestMoreInformation { get; set; }
        [DataMember]
        public string Feedback { get; set; }
    }
    /// <summary>
    /// Only ID is sent for a delete.
    /// </summary>
    [DataContract]
    public class DeleteFYA_INT02Req
    {
        [DataMember]
        public int ID { get; set; }
    }
}
