/*
 * Defines the TIS10 shapes: sector relevance, threat classification, vulnerability flag, analyst,
 * team-leader and closing notes, a closure reason and an optional FYI value. Each comes with
 * header, create, update, delete and search variants. Unlike the other files, there are no
 * attachment lists. Only [DataMember] properties are serialized.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class TIS10Header
    {
        /// <summary>
        /// Nullable, so a header without an ID reads as null.
        /// </summary>
        [DataMember] public int? ID { get; set; }
        [DataMember] public int RelevantToSector { get; set; }
        /// <summary>
        /// ThreatClassificationId and FYINedded are the only nullable ints, so they alone can
        /// arrive as null. RelevantToSector, VulnerabilityIdentified and ClosureReasonId default to
        /// 0 when omitted.
        /// </summary>
        [DataMember] public int? ThreatClassificationId { get; set; }
        [DataMember] public int VulnerabilityIdentified { get; set; }
        [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
        [DataMember] public int? FYINedded { get; set; }

        /// <summary>
        /// These display strings sit beside the ids, and the contract does not check that they
        /// match.
        /// </summary>
        [DataMember] public string YesnoanswerName { get; set; }
        [DataMember] public string ThreatclassificationName { get; set; }
        [DataMember] public string ClosurereasonName { get; set; }
    }
    [DataContract]
    public class CreateTIS10Req
    {
        [DataMember] public int RelevantToSector { get; set; }
        [DataMember] public int? ThreatClassificationId { get; set; }
        [DataMember] public int VulnerabilityIdentified { get; set; }
        [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
        [DataMember] public int? FYINedded { get; set; }

        /// <summary>
        /// Create carries the same name strings as the header, so a client can send them as well as
        /// the ids.
        /// </summary>
        [DataMember] public string YesnoanswerName { get; set; }
        [DataMember] public string ThreatclassificationName { get; set; }
        [DataMember] public string ClosurereasonName { get; set; }
    }
    [DataContract]
    public class UpdateTIS10Req
    {
        /// <summary>
        /// Nullable, so an update sent without an ID deserializes with a null ID.
        /// </summary>
        [DataMember] public int? ID { get; set; }
        [DataMember] public int RelevantToSector { get; set; }
        [DataMember] public int? ThreatClassificationId { get; set; }
        [DataMember] public int VulnerabilityIdentified { get; set; }
        [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
        [DataMember] public int? FYINedded { get; set; }

        [DataMember] public string YesnoanswerName { get; set; }
        [DataMember] public string ThreatclassificationName { get; set; }
        [DataMember] public string ClosurereasonName { get; set; }
    }
    [DataContract]
    public class DeleteTIS10Req
    {
        /// <summary>
        /// Non-nullable, so a delete without an ID deserializes as ID 0.
        /// </summary>
        [DataMember] public int ID { get; set; }
    }
    [DataContract]
    public class TIS10SearchRequest
    {
        [DataMember] public string Porder { get; set; }
        [DataMember] public int PageIndex { get; set; }
        [DataMember] public int PageSize { get; set; }

        [DataMember] public int? ID { get; set; }
        /// <summary>
        /// The non-nullable filters arrive as 0 when unset. Only ThreatClassificationId and
        /// FYINedded can show "not given" as null.
        /// </summary>
        [DataMember] public int RelevantToSector { get; set; }
        [DataMember] public int? ThreatClassificationId { get; set; }
        [DataMember] public int VulnerabilityIdentified { get; set; }
        [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
        /// <summary>
        /// Search has no name strings, so it can filter by ids and notes only.
        /// </summary>
        [DataMember] public int? FYINedded { get; set; }

    }
}
