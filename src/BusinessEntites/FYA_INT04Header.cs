/*
 * Data contracts for FYA_INT04 records with the same member names and types as the FYA_EXT05 set:
 * a header, a create request without ID, an update request with ID and a delete request with ID
 * only. The classes share no base type, so a member added to one must be added to each of the
 * others by hand.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_INT04Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// ClosureReasonId is sent as a number and ClosureReasonName as text, and nothing here ties
        /// the two together.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
    }

    [DataContract]
    public class CreateFYA_INT04Req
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
    public class UpdateFYA_INT04Req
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
    public class DeleteFYA_INT04Req
    {
        [DataMember]
        public int ID { get; set; }
    }
}
