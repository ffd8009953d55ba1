/*
 * Declares the contracts for FCR03 records, which hold analyst, team-leader and closing notes plus
 * a closure reason. The header and update types share the same six members, create omits ID, and
 * delete sends only the ID. The search request replaces ClosureReasonName with Porder and the
 * paging fields.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FCR03Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// ClosureReasonId and ClosureReasonName are set independently. An absent id arrives as 0,
        /// and this type has no lookup that fills the name from the id.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
    }
    [DataContract]
    public class CreateFCR03Req
    {
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
    }
    [DataContract]
    public class UpdateFCR03Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
    }
	[DataContract]
    public class DeleteFCR03Req
    {
    	[DataMember]
        public int ID { get; set; }
    }
	
	[DataContract]
    public class FCR03SearchRequest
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
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// ClosureReasonId is a plain int here, so an unset criterion and a real id of 0 look the
        /// same once the request arrives.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
    }
}
