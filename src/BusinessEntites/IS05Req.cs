/*
 * Defines the IS05 data contracts, which hold a set of coded members together with free-text notes
 * and a Name string for each code. The coded members are NotifyNCA, NotifyDMO,
 * NotifyTelecomCrisis, SeverityLevelId, IncidentResolved, InputToMedia, TechnicalAssistanceNedded,
 * IRTypeId and ClosureReasonId. Is05Header and UpdateIs05Req carry the same members, CreateIs05Req
 * drops only ID, and DeleteIs05Req holds only ID. The classes hold no logic, so a code and its
 * Name string are set independently and can disagree unless the sender keeps them aligned.
 */
namespace Quamenia.BusinessEntites
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// IS05
    /// </summary>
    [DataContract]
    public class Is05Header
    {
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// NotifyNCA, NotifyDMO, NotifyTelecomCrisis and IncidentResolved are Nullable&lt;int&gt;,
        /// so each can travel as nil. The int codes between them cannot; those default to 0 when
        /// not sent.
        /// </summary>
        [DataMember]
        public Nullable<int> NotifyNCA { get; set; }
        [DataMember]
        public Nullable<int> NotifyDMO { get; set; }
        [DataMember]
        public Nullable<int> NotifyTelecomCrisis { get; set; }
        /// <summary>
        /// SeverityLevelId is a plain int, so an omitted value arrives as 0 and cannot be told
        /// apart from a real code of 0.
        /// </summary>
        [DataMember]
        public int SeverityLevelId { get; set; }
        [DataMember]
        public Nullable<int> IncidentResolved { get; set; }
        /// <summary>
        /// InputToMedia and TechnicalAssistanceNedded are ints, not bools, so either can hold any
        /// integer code. TechnicalAssistanceNedded keeps its spelling because the property name is
        /// also the serialized member name.
        /// </summary>
        [DataMember]
        public int InputToMedia { get; set; }
        [DataMember]
        public int TechnicalAssistanceNedded { get; set; }
        [DataMember]
        public int IRTypeId { get; set; }
        [DataMember]
        public string Advice { get; set; }
        [DataMember]
        public string ThirdPartyNomination { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// ClosureReasonId is non-nullable, so every record carries a closure code, 0 when none was
        /// sent, alongside the free-text ClosingNote.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
        /// <summary>
        /// The Name strings pair with the codes above in order, from NotifyNCAName for NotifyNCA
        /// through ClosureReasonName for ClosureReasonId. Nothing in these classes fills a name
        /// from its code.
        /// </summary>
        [DataMember]
        public string NotifyNCAName { get; set; }
        [DataMember]
        public string NotifyDMOName { get; set; }
        [DataMember]
        public string NotifyTelecomCrisisName { get; set; }
        [DataMember]
        public string SeverityLevelName { get; set; }
        [DataMember]
        public string IncidentResolvedName { get; set; }
        [DataMember]
        public string InputToMediaName { get; set; }
        [DataMember]
        public string TechnicalAssistanceNeddedName { get; set; }
        [DataMember]
        public string IRTypeName { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }

    }
    /// <summary>
    /// IS05
    /// </summary>
    [DataContract]
    public class CreateIs05Req
    {
        /// <summary>
        /// CreateIs05Req matches Is05Header without ID, so it also accepts the Name strings, and a
        /// sender can submit names that do not match the codes.
        /// </summary>
        [DataMember]
        public Nullable<int> NotifyNCA { get; set; }
        [DataMember]
        public Nullable<int> NotifyDMO { get; set; }
        [DataMember]
        public Nullable<int> NotifyTelecomCrisis { get; set; }
        [DataMember]
        public int SeverityLevelId { get; set; }
        [DataMember]
        public Nullable<int> IncidentResolved { get; set; }
        [DataMember]
        public int InputToMedia { get; set; }
        [DataMember]
        public int TechnicalAssistanceNedded { get; set; }
        [DataMember]
        public int IRTypeId { get; set; }
        [DataMember]
        public string Advice { get; set; }
        [DataMember]
        public string ThirdPartyNomination { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
        [DataMember]
        public string NotifyNCAName { get; set; }
        [DataMember]
        public string NotifyDMOName { get; set; }
        [DataMember]
        public string NotifyTelecomCrisisName { get; set; }
        [DataMember]
        public string SeverityLevelName { get; set; }
        [DataMember]
        public string IncidentResolvedName { get; set; }
        [DataMember]
        public string InputToMediaName { get; set; }
        [DataMember]
        public string TechnicalAssistanceNeddedName { get; set; }
        [DataMember]
        public string IRTypeName { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
    }
    /// <summary>
    /// IS05
    /// </summary>
    [DataContract]
    public class UpdateIs05Req
    {
        /// <summary>
        /// UpdateIs05Req repeats every Is05Header member, ID included. As with the other requests,
        /// ID becomes 0 when omitted.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public Nullable<int> NotifyNCA { get; set; }
        [DataMember]
        public Nullable<int> NotifyDMO { get; set; }
        [DataMember]
        public Nullable<int> NotifyTelecomCrisis { get; set; }
        [DataMember]
        public int SeverityLevelId { get; set; }
        [DataMember]
        public Nullable<int> IncidentResolved { get; set; }
        [DataMember]
        public int InputToMedia { get; set; }
        [DataMember]
        public int TechnicalAssistanceNedded { get; set; }
        [DataMember]
        public int IRTypeId { get; set; }
        [DataMember]
        public string Advice { get; set; }
        [DataMember]
        public string ThirdPartyNomination { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
        [DataMember]
        public string NotifyNCAName { get; set; }
        [DataMember]
        public string NotifyDMOName { get; set; }
        [DataMember]
        public string NotifyTelecomCrisisName { get; set; }
        [DataMember]
        public string SeverityLevelName { get; set; }
        [DataMember]
        public string IncidentResolvedName { get; set; }
        [DataMember]
        public string InputToMediaName { get; set; }
        [DataMember]
        public string TechnicalAssistanceNeddedName { get; set; }
        [DataMember]
        public string IRTypeName { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
    }
    /// <summary>
    /// IS05
    /// </summary>
    [DataContract]
    public class DeleteIs05Req
    {
        /// <summary>
        /// DeleteIs05Req carries only the key of the record to remove; an omitted key arrives as 0.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
    }
}
