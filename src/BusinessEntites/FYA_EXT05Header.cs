/*
 * Holds the data contracts for FYA_EXT05 records: a header shape plus separate create, update and
 * delete requests. Create carries every header field except ID, update carries all of them, and
 * delete carries only ID. The record being changed or removed is therefore named by ID alone.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_EXT05Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// A non-nullable int, so a caller that omits it sends 0 rather than no value.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
    }

    [DataContract]
    public class CreateFYA_EXT05Req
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
    public class UpdateFYA_EXT05Req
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
    /// <summary>
    /// Delete requests carry nothing but ID.
    /// </summary>
    [DataContract]
    public class DeleteFYA_EXT05Req
    {
        [DataMember]
        public int ID { get; set; }
    }
}
