/*
 * Defines the data contracts that carry an IS01 incident record: an update request holding the
 * full record with its file lists, a delete request holding only the key, and a search request
 * holding paging values plus filter fields. Each class is marked DataContract and each property
 * DataMember with no explicit Name or Order. The serializer therefore uses the property names
 * exactly as written and writes members in alphabetical order rather than declaration order. The
 * classes contain no validation, so every value reaches the receiver exactly as the sender set it.
 */
namespace Quamenia.BusinessEntites
{
    using GSFunction.BussinessEntities;
    using Quamenia.Service.BusinessEntites;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// IS01
    /// </summary>
    [DataContract]
    public class UpdateIS01Req
    {
        /// <summary>
        /// ID selects the record to update. Because it is a plain int, it arrives as 0 when the
        /// sender omits it, so the receiver cannot tell a missing key from a key of 0.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string IncidentInformation { get; set; }
        [DataMember]
        public int IncidentTypeId { get; set; }
        /// <summary>
        /// IncidentDate and IncidentTime are separate DateTime members, and each can hold a full
        /// date and time. Because they are non-nullable, an omitted value deserializes as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public System.DateTime IncidentDate { get; set; }
        [DataMember]
        public System.DateTime IncidentTime { get; set; }
        [DataMember]
        public int IncidentHandled { get; set; }
        [DataMember]
        public System.DateTime HandlingTime { get; set; }
        /// <summary>
        /// From here through AttackStatusId the lookup keys are Nullable&lt;int&gt;, so a sender
        /// can leave a classification unset and it travels as nil instead of 0. The int keys before
        /// and after this block cannot express an unset value.
        /// </summary>
        [DataMember]
        public Nullable<int> CybersecurityIncidentCalculator { get; set; }
        [DataMember]
        public Nullable<int> ServiceProviderClassificationId { get; set; }
        [DataMember]
        public Nullable<int> ImpactedServiceId { get; set; }
        [DataMember]
        public Nullable<int> SophisticationAttackId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeCompromiseId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeDataLeakageId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeReputationId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeDisruptionId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeDestructionId { get; set; }
        [DataMember]
        public Nullable<int> ImpactAssetId { get; set; }
        [DataMember]
        public Nullable<int> PublishedExternallyId { get; set; }
        [DataMember]
        public Nullable<int> RootCauseId { get; set; }
        [DataMember]
        public Nullable<int> AttackStatusId { get; set; }
        /// <summary>
        /// TotalScore is a plain int supplied by the caller; nothing in this class derives it from
        /// the classification keys above.
        /// </summary>
        [DataMember]
        public int TotalScore { get; set; }
        [DataMember]
        public int ImpactIncidentId { get; set; }
        [DataMember]
        public int ImpactTypeId { get; set; }
        /// <summary>
        /// EntitesInformed keeps its spelling because DataMember has no Name, which makes the
        /// property name the serialized member name. Renaming it would break senders and receivers
        /// that still use the existing name.
        /// </summary>
        [DataMember]
        public string EntitesInformed { get; set; }
        /// <summary>
        /// IsDamagedSystem is an int rather than a bool, so it can carry any integer code. It is
        /// paired with the DamagedSystem text below and with IsDamagedSystemName.
        /// </summary>
        [DataMember]
        public int IsDamagedSystem { get; set; }
        [DataMember]
        public string DamagedSystem { get; set; }
        [DataMember]
        public string ActionAlreadyTaken { get; set; }
        [DataMember]
        public string Iocs { get; set; }
        /// <summary>
        /// Each coded member above has a matching Name string, for example IncidentTypeName for
        /// IncidentTypeId and IncidentHandledName for IncidentHandled. Code and name are
        /// independent members: setting a key does not fill its name, so the two disagree if only
        /// one is changed.
        /// </summary>
        [DataMember]
        public string IncidentTypeName { get; set; }
        [DataMember]
        public string IncidentHandledName { get; set; }
        [DataMember]
        public string CybersecurityIncidentCalculatorName { get; set; }
        [DataMember]
        public string ServiceProviderClassificationName { get; set; }
        [DataMember]
        public string ImpactedServiceName { get; set; }
        [DataMember]
        public string SophisticationAttackName { get; set; }
        [DataMember]
        public string ImpactTypeCompromiseName { get; set; }
        [DataMember]
        public string ImpactTypeDataLeakageName { get; set; }
        [DataMember]
        public string ImpactTypeReputationName { get; set; }
        [DataMember]
        public string ImpactTypeDisruptionName { get; set; }
        [DataMember]
        public string ImpactTypeDestructionName { get; set; }
        [DataMember]
        public string ImpactAssetName { get; set; }
        [DataMember]
        public string PublishedExternallyName { get; set; }
        [DataMember]
        public string RootCauseName { get; set; }
        [DataMember]
        public string AttackStatusName { get; set; }
        [DataMember]
        public string ImpactIncidentName { get; set; }
        [DataMember]
        public string ImpactTypeName { get; set; }
        [DataMember]
        public string IsDamagedSystemName { get; set; }
        /// <summary>
        /// Two file collections travel together, IS01FileList of Image items and IS01FileRespList
        /// of FilesHeader items. Both are IEnumerable, so null and empty are different states that
        /// the receiver may see for either one.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> IS01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> IS01FileRespList { get; set; }
    }
    /// <summary>
    /// IS01
    /// </summary>
    [DataContract]
    public class DeleteIS01Req
    {
        /// <summary>
        /// DeleteIS01Req carries nothing but the key; as in the update request, an omitted ID
        /// arrives as 0.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
    }
    /// <summary>
    /// IS01
    /// </summary>
    [DataContract]
    public class IS01SearchRequest
    {
        /// <summary>
        /// Porder, PageIndex and PageSize travel alongside the search filters. The class imposes no
        /// range on them, so negative or zero paging values pass through unchanged.
        /// </summary>
        [DataMember]
        public string Porder { get; set; }
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        /// <summary>
        /// The filter members repeat the update request's keys and free-text fields but leave out
        /// the Name strings and the file lists. When not sent, value-type filters such as ID,
        /// UserID and IncidentTypeId default to 0 and DateTime filters to DateTime.MinValue, which
        /// is indistinguishable from a deliberately sent zero or minimum date.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string IncidentInformation { get; set; }
        [DataMember]
        public int IncidentTypeId { get; set; }
        [DataMember]
        public System.DateTime IncidentDate { get; set; }
        [DataMember]
        public System.DateTime IncidentTime { get; set; }
        [DataMember]
        public int IncidentHandled { get; set; }
        [DataMember]
        public System.DateTime HandlingTime { get; set; }
        /// <summary>
        /// Like the string filters, these nullable keys can be left null, so they can stand for
        /// "not set" without a sentinel value.
        /// </summary>
        [DataMember]
        public Nullable<int> CybersecurityIncidentCalculator { get; set; }
        [DataMember]
        public Nullable<int> ServiceProviderClassificationId { get; set; }
        [DataMember]
        public Nullable<int> ImpactedServiceId { get; set; }
        [DataMember]
        public Nullable<int> SophisticationAttackId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeCompromiseId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeDataLeakageId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeReputationId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeDisruptionId { get; set; }
        [DataMember]
        public Nullable<int> ImpactTypeDestructionId { get; set; }
        [DataMember]
        public Nullable<int> ImpactAssetId { get; set; }
        [DataMember]
        public Nullable<int> PublishedExternallyId { get; set; }
        [DataMember]
        public Nullable<int> RootCauseId { get; set; }
        [DataMember]
        public Nullable<int> AttackStatusId { get; set; }
        [DataMember]
        public int TotalScore { get; set; }
        [DataMember]
        public int ImpactIncidentId { get; set; }
        [DataMember]
        public int ImpactTypeId { get; set; }
        [DataMember]
        public string EntitesInformed { get; set; }
        [DataMember]
        public int IsDamagedSystem { get; set; }
        [DataMember]
        public string DamagedSystem { get; set; }
        [DataMember]
        public string ActionAlreadyTaken { get; set; }
        [DataMember]
        public string Iocs { get; set; }
    }
}
