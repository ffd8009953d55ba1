/*
 * Defines the data contracts for IS01 incident records: IS01Header as a full record and
 * CreateIS01Req as the creation request, which has the same members without ID. Most incident
 * fields come as an ID with a matching display name, alongside free text, dates, a total score and
 * two file collections. The two classes share no base type, so a member added to or renamed in one
 * does not reach the other.
 */
using GSFunction.BussinessEntities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Image = Quamenia.Service.BusinessEntites.Image;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class IS01Header
    {
        #region Header

        /// <summary>
        /// ID exists only on the header; CreateIS01Req has no ID member, so a creation message
        /// cannot carry one.
        /// </summary>
        [DataMember] public int ID { get; set; }
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string IncidentInformation { get; set; }
        [DataMember] public int IncidentTypeId { get; set; }
        /// <summary>
        /// IncidentDate and IncidentTime are both full DateTime values; nothing here combines them
        /// or requires the date part of one to match the other.
        /// </summary>
        [DataMember] public DateTime IncidentDate { get; set; }
        [DataMember] public DateTime IncidentTime { get; set; }
        /// <summary>
        /// IncidentHandled is an int paired with IncidentHandledName, while HandlingTime is a
        /// non-nullable DateTime that deserializes as DateTime.MinValue when omitted, whatever
        /// IncidentHandled holds.
        /// </summary>
        [DataMember] public int IncidentHandled { get; set; }
        [DataMember] public DateTime HandlingTime { get; set; }
        /// <summary>
        /// These inputs are int?, so null means absent and stays distinct from 0; for example, an
        /// omitted ImpactAssetId arrives as null, while an omitted ImpactTypeId below arrives as 0.
        /// </summary>
        [DataMember] public int? CybersecurityIncidentCalculator { get; set; }
        [DataMember] public int? ServiceProviderClassificationId { get; set; }
        [DataMember] public int? ImpactedServiceId { get; set; }
        [DataMember] public int? SophisticationAttackId { get; set; }
        [DataMember] public int? ImpactTypeCompromiseId { get; set; }
        [DataMember] public int? ImpactTypeDataLeakageId { get; set; }
        [DataMember] public int? ImpactTypeReputationId { get; set; }
        [DataMember] public int? ImpactTypeDisruptionId { get; set; }
        [DataMember] public int? ImpactTypeDestructionId { get; set; }
        [DataMember] public int? ImpactAssetId { get; set; }
        [DataMember] public int? PublishedExternallyId { get; set; }
        [DataMember] public int? RootCauseId { get; set; }
        [DataMember] public int? AttackStatusId { get; set; }
        /// <summary>
        /// TotalScore is a separate plain int; nothing in this class computes it from the nullable
        /// IDs above, so it carries whatever the sender set.
        /// </summary>
        [DataMember] public int TotalScore { get; set; }
        [DataMember] public int ImpactIncidentId { get; set; }
        [DataMember] public int ImpactTypeId { get; set; }
        /// <summary>
        /// The serialized element name is the property name, so renaming EntitesInformed would
        /// change the wire format for existing peers.
        /// </summary>
        [DataMember] public string EntitesInformed { get; set; }
        /// <summary>
        /// IsDamagedSystem is an int rather than a bool, paired with the DamagedSystem text and
        /// IsDamagedSystemName; nothing here requires the text when the flag is set.
        /// </summary>
        [DataMember] public int IsDamagedSystem { get; set; }
        [DataMember] public string DamagedSystem { get; set; }
        [DataMember] public string ActionAlreadyTaken { get; set; }
        [DataMember] public string Iocs { get; set; }
        /// <summary>
        /// Each Name member has a matching ID member above, but they are independent properties, so
        /// a name can disagree with its ID.
        /// </summary>
        [DataMember] public string IncidentTypeName { get; set; }
        [DataMember] public string IncidentHandledName { get; set; }
        [DataMember] public string CybersecurityIncidentCalculatorName { get; set; }
        [DataMember] public string ServiceProviderClassificationName { get; set; }
        [DataMember] public string ImpactedServiceName { get; set; }
        [DataMember] public string SophisticationAttackName { get; set; }
        [DataMember] public string ImpactTypeCompromiseName { get; set; }
        [DataMember] public string ImpactTypeDataLeakageName { get; set; }
        [DataMember] public string ImpactTypeReputationName { get; set; }
        [DataMember] public string ImpactTypeDisruptionName { get; set; }
        [DataMember] public string ImpactTypeDestructionName { get; set; }
        [DataMember] public string ImpactAssetName { get; set; }
        [DataMember] public string PublishedExternallyName { get; set; }
        [DataMember] public string RootCauseName { get; set; }
        [DataMember] public string AttackStatusName { get; set; }
        [DataMember] public string ImpactIncidentName { get; set; }
        [DataMember] public string ImpactTypeName { get; set; }
        [DataMember] public string IsDamagedSystemName { get; set; }
        [DataMember] public IEnumerable<Image> IS01FileList { get; set; }
        [DataMember] public IEnumerable<FilesHeader> IS01FileRespList { get; set; }
        #endregion
    }

    [DataContract]
    public class CreateIS01Req
    {
        #region Header
        /// <summary>
        /// Same members in the same order as IS01Header, without ID; DataContractSerializer orders
        /// members alphabetically when no Order is given, so source order does not affect wire
        /// order.
        /// </summary>
        [DataMember] public int UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string IncidentInformation { get; set; }
        [DataMember] public int IncidentTypeId { get; set; }
        [DataMember] public DateTime IncidentDate { get; set; }
        [DataMember] public DateTime IncidentTime { get; set; }
        [DataMember] public int IncidentHandled { get; set; }
        [DataMember] public DateTime HandlingTime { get; set; }
        [DataMember] public int? CybersecurityIncidentCalculator { get; set; }
        [DataMember] public int? ServiceProviderClassificationId { get; set; }
        [DataMember] public int? ImpactedServiceId { get; set; }
        [DataMember] public int? SophisticationAttackId { get; set; }
        [DataMember] public int? ImpactTypeCompromiseId { get; set; }
        [DataMember] public int? ImpactTypeDataLeakageId { get; set; }
        [DataMember] public int? ImpactTypeReputationId { get; set; }
        [DataMember] public int? ImpactTypeDisruptionId { get; set; }
        [DataMember] public int? ImpactTypeDestructionId { get; set; }
        [DataMember] public int? ImpactAssetId { get; set; }
        [DataMember] public int? PublishedExternallyId { get; set; }
        [DataMember] public int? RootCauseId { get; set; }
        [DataMember] public int? AttackStatusId { get; set; }
        /// <summary>
        /// As on the header, TotalScore and the other plain int members arrive as 0 when omitted,
        /// while the int? members above arrive as null.
        /// </summary>
        [DataMember] public int TotalScore { get; set; }
        [DataMember] public int ImpactIncidentId { get; set; }
        [DataMember] public int ImpactTypeId { get; set; }
        [DataMember] public string EntitesInformed { get; set; }
        [DataMember] public int IsDamagedSystem { get; set; }
        [DataMember] public string DamagedSystem { get; set; }
        [DataMember] public string ActionAlreadyTaken { get; set; }
        [DataMember] public string Iocs { get; set; }
        [DataMember] public string IncidentTypeName { get; set; }
        [DataMember] public string IncidentHandledName { get; set; }
        [DataMember] public string CybersecurityIncidentCalculatorName { get; set; }
        [DataMember] public string ServiceProviderClassificationName { get; set; }
        [DataMember] public string ImpactedServiceName { get; set; }
        [DataMember] public string SophisticationAttackName { get; set; }
        [DataMember] public string ImpactTypeCompromiseName { get; set; }
        [DataMember] public string ImpactTypeDataLeakageName { get; set; }
        [DataMember] public string ImpactTypeReputationName { get; set; }
        [DataMember] public string ImpactTypeDisruptionName { get; set; }
        [DataMember] public string ImpactTypeDestructionName { get; set; }
        [DataMember] public string ImpactAssetName { get; set; }
        [DataMember] public string PublishedExternallyName { get; set; }
        [DataMember] public string RootCauseName { get; set; }
        [DataMember] public string AttackStatusName { get; set; }
        [DataMember] public string ImpactIncidentName { get; set; }
        [DataMember] public string ImpactTypeName { get; set; }
        [DataMember] public string IsDamagedSystemName { get; set; }
        /// <summary>
        /// Both file collections stay null when absent from the message, so readers need a null
        /// check before enumerating.
        /// </summary>
        [DataMember] public IEnumerable<Image> IS01FileList { get; set; }
        [DataMember] public IEnumerable<FilesHeader> IS01FileRespList { get; set; }
        #endregion
    }
}
