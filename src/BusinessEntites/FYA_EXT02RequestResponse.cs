/*
 * Declares the contracts for FYA_EXT02 records, which hold Feedback and RequestMoreInformation
 * text alongside a UserID. The header and update types share all four members, create omits ID,
 * delete sends only the ID, and the search request adds Porder and paging to the same fields.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_EXT02Header
    {
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// UserID is a non-nullable int, so a request that leaves it out is read as UserID 0.
        /// </summary>
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Feedback { get; set; }
        [DataMember]
        public string RequestMoreInformation { get; set; }
    }
    [DataContract]
    public class CreateFYA_EXT02Req
    {
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Feedback { get; set; }
        [DataMember]
        public string RequestMoreInformation { get; set; }
    }
    [DataContract]
    public class UpdateFYA_EXT02Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Feedback { get; set; }
        [DataMember]
        public string RequestMoreInformation { get; set; }
    }
	[DataContract]
    public class DeleteFYA_EXT02Req
    {
    	[DataMember]
        public int ID { get; set; }
    }
	
	[DataContract]
    public class FYA_EXT02SearchRequest
    {
        [DataMember]
        public string Porder { get; set; }
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// Int criteria cannot be left empty: an omitted UserID or ID becomes 0 when the request is
        /// deserialized.
        /// </summary>
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Feedback { get; set; }
        [DataMember]
        public string RequestMoreInformation { get; set; }
    }
}
