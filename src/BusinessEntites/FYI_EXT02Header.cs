/*
 * Data contracts for FYI_EXT02 records that hold analyst and team leader notes, a closure reason
 * as both id and name, and a closing note. The header and update request include ID, create leaves
 * it out, and delete sends ID only. Member names and types match the FYA_EXT05 and FYA_INT04 sets.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYI_EXT02Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// An int, so an omitted ClosureReasonId is received as 0.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
    }

    [DataContract]
    public class CreateFYI_EXT02Req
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
    public class UpdateFYI_EXT02Req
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
    /// ID is the only member of the delete request.
    /// </summary>
    [DataContract]
    public class DeleteFYI_EXT02Req
    {
        [DataMember]
        public int ID { get; set; }
    }
}
