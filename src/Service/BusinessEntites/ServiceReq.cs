/*
 * Holds one service request record as a flat set of public get/set auto-properties, and does
 * nothing beyond storing what callers assign. Most related values sit in groups that share a name
 * stem: a _Category, a _RecID and an unsuffixed property for each link, a _Valid partner beside
 * many fields, and _Currency plus _CurrencyValid beside each amount. Each property is independent,
 * so assigning one never changes another, and nothing here checks that the members of a group
 * agree. Many fields are typed as object, so readers must test or cast their runtime type before
 * use, and a new instance holds only type defaults until a caller fills it.
 */
using System;

namespace Quamenia.Service.BusinessEntites
{
    using System;
    
    /// <summary>
    /// No base class, interface, attribute or validation is declared, so the class puts no rule on
    /// its values: any string, including null or empty, and any object can be stored. Rules about
    /// which combinations make sense must live in the code that fills or reads it.
    /// </summary>
    public class ServiceReq
    {
        /// <summary>
        /// RecId is a plain string with no format check. A freshly constructed instance holds null
        /// here, so code that uses it as a key should handle the null case.
        /// </summary>
        public string RecId { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null, and "not yet set" cannot be told apart from that minimum value.
        /// CreatedDateTime behaves the same way.
        /// </summary>
        public System.DateTime LastModDateTime { get; set; }
        public string LastModBy { get; set; }
        public System.DateTime CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Because this is typed as object, the compiler accepts any value here. Reading it as a
        /// string needs an "as" check or a cast, and a direct cast to the wrong type throws
        /// InvalidCastException in the caller.
        /// </summary>
        public object OwnerType { get; set; }
        /// <summary>
        /// Owner_Valid and Owner are two separate strings, and setting Owner leaves Owner_Valid
        /// untouched. A caller that changes one must set the other itself if the pair is meant to
        /// agree, and the same holds for every _Valid pair below.
        /// </summary>
        public string Owner_Valid { get; set; }
        public string Owner { get; set; }
        public string OwnerTeam_Valid { get; set; }
        public string OwnerTeam { get; set; }
        /// <summary>
        /// Stored as an int, so a new instance reports 0 and the largest number it can hold is
        /// 2,147,483,647. Nothing in this class assigns or increments it.
        /// </summary>
        public int ServiceReqNumber { get; set; }
        public string ClosedBy { get; set; }
        /// <summary>
        /// Unlike the created and modified timestamps, this one is nullable: HasValue stays false
        /// until it is assigned, which lets a request with no closing time be told apart from one
        /// that has a real closing time.
        /// </summary>
        public Nullable<System.DateTime> ClosedDateTime { get; set; }
        public object ResolvedBy { get; set; }
        /// <summary>
        /// ResolvedDateTime is an object rather than a DateTime, so it may hold a DateTime, a
        /// string or null. Comparing it with ClosedDateTime first needs a type check or a
        /// conversion.
        /// </summary>
        public object ResolvedDateTime { get; set; }
        public string OwnerEmail { get; set; }
        public string OwnerTeamEmail { get; set; }
        public string OwnershipAssignmentEmail { get; set; }
        /// <summary>
        /// In this link triple, the _Category, _RecID and unsuffixed ProfileLink strings are stored
        /// independently, so repointing the link means assigning all three. Changing
        /// ProfileLink_RecID alone leaves the other two stale.
        /// </summary>
        public string ProfileLink_Category { get; set; }
        public string ProfileLink_RecID { get; set; }
        public string ProfileLink { get; set; }
        public string Email { get; set; }
        public string ProfileFullName { get; set; }
        public string CustomerLocation { get; set; }
        /// <summary>
        /// Each bool flag starts false on a new instance, because the constructor sets none of
        /// them.
        /// </summary>
        public bool IsVIP { get; set; }
        public bool IsReportedByAlternateContact { get; set; }
        public object AlternateContactLink_Category { get; set; }
        public object AlternateContactLink_RecID { get; set; }
        public object AlternateContactLink { get; set; }
        public string Status_Valid { get; set; }
        public string Status { get; set; }
        public string Service_Valid { get; set; }
        public string Service { get; set; }
        public string Source { get; set; }
        public string Urgency_Valid { get; set; }
        public string Urgency { get; set; }
        public string Subject { get; set; }
        public string Symptom { get; set; }
        public string ResolutionEscLink_Category { get; set; }
        public string ResolutionEscLink_RecID { get; set; }
        public string ResolutionEscLink { get; set; }
        public object IncidentLink_Category { get; set; }
        public object IncidentLink_RecID { get; set; }
        public object IncidentLink { get; set; }
        /// <summary>
        /// In this amount triple, the currency, currency-valid and amount values are separate
        /// members. Price is a string, so arithmetic needs parsing first: for example, text must go
        /// through decimal.TryParse before it can be added to Cost, and TryParse also reports
        /// failure for empty or malformed text.
        /// </summary>
        public string Price_Currency { get; set; }
        public object Price_CurrencyValid { get; set; }
        public string Price { get; set; }
        /// <summary>
        /// The constructor does not set IsNewRecord, so a just-created instance reports false here.
        /// Callers that rely on it must assign it explicitly.
        /// </summary>
        public bool IsNewRecord { get; set; }
        public string WaitingEscLink_Category { get; set; }
        public string WaitingEscLink_RecID { get; set; }
        public string WaitingEscLink { get; set; }
        public string ClosingEscLink_Category { get; set; }
        public string ClosingEscLink_RecID { get; set; }
        public string ClosingEscLink { get; set; }
        public string Phone { get; set; }
        public string SvcReqTmplLink_Category { get; set; }
        public string SvcReqTmplLink_RecID { get; set; }
        public string SvcReqTmplLink { get; set; }
        public string SvcReqSubscLink_Category { get; set; }
        public string SvcReqSubscLink_RecID { get; set; }
        public string SvcReqSubscLink { get; set; }
        public object ParentSvcReqLink_Category { get; set; }
        public object ParentSvcReqLink_RecID { get; set; }
        public object ParentSvcReqLink { get; set; }
        public string ResponseEscLink_Category { get; set; }
        public string ResponseEscLink_RecID { get; set; }
        public string ResponseEscLink { get; set; }
        /// <summary>
        /// IsInFinalState is stored apart from Status and ProgressBarPosition, and nothing in this
        /// class derives it from them. The three can therefore disagree unless the code that fills
        /// them keeps them aligned.
        /// </summary>
        public bool IsInFinalState { get; set; }
        public string ProgressBarPosition { get; set; }
        public string OrgUnitLink_Category { get; set; }
        public string OrgUnitLink_RecID { get; set; }
        public string OrgUnitLink { get; set; }
        public string SLALink_Category { get; set; }
        public string SLALink_RecID { get; set; }
        public string SLALink { get; set; }
        public object FulfillmentPlanLink_Category { get; set; }
        public object FulfillmentPlanLink_RecID { get; set; }
        public object FulfillmentPlanLink { get; set; }
        public string Cost_Currency { get; set; }
        public object Cost_CurrencyValid { get; set; }
        public string Cost { get; set; }
        public object CostPerMinute_Currency { get; set; }
        public object CostPerMinute_CurrencyValid { get; set; }
        public object CostPerMinute { get; set; }
        public object DefaultApprover_Valid { get; set; }
        public object DefaultApprover { get; set; }
        public string SLA { get; set; }
        public string SLADisplayText { get; set; }
        public string OrganizationUnitID { get; set; }
        /// <summary>
        /// ReadOnly, IsEditable, IsTemplateEditable, ForceNotEditable, Cancelable,
        /// TemplateCancelable and ForceNotCancelable are each separate bools. This class never
        /// combines them, so any precedence between them is decided by whoever reads them.
        /// </summary>
        public bool ReadOnly { get; set; }
        public string ProfileLoginId { get; set; }
        /// <summary>
        /// This is a nullable double, so null (nothing recorded) stays distinct from 0.0. Summing
        /// across requests needs GetValueOrDefault or a null check, since adding a null double? to
        /// a number yields null.
        /// </summary>
        public Nullable<double> TotalTimeSpent { get; set; }
        public bool IsDSMTaskExisted { get; set; }
        public string DraftPrice_Currency { get; set; }
        public object DraftPrice_CurrencyValid { get; set; }
        public string DraftPrice { get; set; }
        public bool IsDraft { get; set; }
        public string RequestOfferingWFTrigger { get; set; }
        public object LoginId { get; set; }
        public bool Cancelable { get; set; }
        public string Resolution { get; set; }
        public bool TemplateCancelable { get; set; }
        public bool SendSurveyNotification { get; set; }
        public string EntityLink_Category { get; set; }
        public string EntityLink_RecID { get; set; }
        public string EntityLink { get; set; }
        public bool IsEditable { get; set; }
        public bool IsTemplateEditable { get; set; }
        public bool ForceNotCancelable { get; set; }
        public bool ForceNotEditable { get; set; }
        public bool IsNewRequestNotificationSent { get; set; }
        public bool IsExternal { get; set; }
        public object ExternalViewUrl { get; set; }
        public object RecurrentPrice_Currency { get; set; }
        public object RecurrentPrice_CurrencyValid { get; set; }
        public object RecurrentPrice { get; set; }
        public object RecurrentPeriod { get; set; }
        public object TaskPriceUSD_Currency { get; set; }
        public object TaskPriceUSD_CurrencyValid { get; set; }
        public object TaskPriceUSD { get; set; }
        public object TaskCostUSD_Currency { get; set; }
        public object TaskCostUSD_CurrencyValid { get; set; }
        public object TaskCostUSD { get; set; }
        public object ChargingAccount_Valid { get; set; }
        public object ChargingAccount { get; set; }
        public string ServiceReqTemplateDefinitionLink_Category { get; set; }
        public string ServiceReqTemplateDefinitionLink_RecID { get; set; }
        public string ServiceReqTemplateDefinitionLink { get; set; }
        public bool HasScriptRun { get; set; }
        public bool InShoppingCart { get; set; }
        public bool IsUnRead { get; set; }
        /// <summary>
        /// These counts are plain ints that default to 0, so a 0 does not show whether the count
        /// was loaded or never set.
        /// </summary>
        public int ivnt_PurchaseRequestCount { get; set; }
        public int ivnt_RequestedCatalogItemCount { get; set; }
        public object ivnt_CILink_Category { get; set; }
        public object ivnt_CILink_RecID { get; set; }
        public object ivnt_CILink { get; set; }
        public object ivnt_ProductCatalogLink_Category { get; set; }
        public object ivnt_ProductCatalogLink_RecID { get; set; }
        public object ivnt_ProductCatalogLink { get; set; }
        public bool BlockRequest { get; set; }
        /// <summary>
        /// Reorder_global_constant is an ordinary settable bool; nothing in the class keeps its
        /// value fixed.
        /// </summary>
        public bool Reorder_global_constant { get; set; }
        public bool ReorderContinue { get; set; }
        public object WaitRequest { get; set; }
        public object ivnt_SecurityIncidentLink_Category { get; set; }
        public object ivnt_SecurityIncidentLink_RecID { get; set; }
        public object ivnt_SecurityIncidentLink { get; set; }
        public object HRCaseLink_Category { get; set; }
        public object HRCaseLink_RecID { get; set; }
        public object HRCaseLink { get; set; }
        public object ivnt_LinkHRCases_Category { get; set; }
        public object ivnt_LinkHRCases_RecID { get; set; }
        public object ivnt_LinkHRCases { get; set; }
        public bool ivnt_TimeSheetDuplicate { get; set; }
        public object OfferStatus_Valid { get; set; }
        public object OfferStatus { get; set; }
        public object ivnt_WorkOrderLink_Category { get; set; }
        public object ivnt_WorkOrderLink_RecID { get; set; }
        public object ivnt_WorkOrderLink { get; set; }
        /// <summary>
        /// From here on, the _Valid partners are mixed in type: some pairs use string for both
        /// members and others use object. Generic code that handles these pairs must not assume a
        /// single type.
        /// </summary>
        public string isrelevant_Valid { get; set; }
        public string isrelevant { get; set; }
        public string Vulnerabilityisidentified_Valid { get; set; }
        public string Vulnerabilityisidentified { get; set; }
        public object Incidentdetected_Valid { get; set; }
        public object Incidentdetected { get; set; }
        public object monitorremediationisneeded_Valid { get; set; }
        public object monitorremediationisneeded { get; set; }
        public string remediationplanisaccepted_Valid { get; set; }
        public string remediationplanisaccepted { get; set; }
        public object Requestmoreinfo { get; set; }
        public object servicename_Valid { get; set; }
        public object servicename { get; set; }
        public string TLP_Valid { get; set; }
        public string TLP { get; set; }
        public object IoCsAvailable_Valid { get; set; }
        public object IoCsAvailable { get; set; }
        public object IoCsTextAttachment_Valid { get; set; }
        public object IoCsTextAttachment { get; set; }
        public string realtlp_Valid { get; set; }
        public string realtlp { get; set; }
        public object Sectothreatdefried { get; set; }
        public string workaroundneeded { get; set; }
        public object workaroundneeded2_Valid { get; set; }
        public object workaroundneeded2 { get; set; }
        public string remediationplan_Valid { get; set; }
        public string remediationplan { get; set; }
        public string workaround2 { get; set; }
        public object IRType { get; set; }
        public string CancelReason { get; set; }
        public string confidence { get; set; }
        public string ThreatSharingIntelligence { get; set; }
        public string Note { get; set; }
        public object THreatLogic { get; set; }
        public string xicteamemail { get; set; }
        /// <summary>
        /// DueDate is a string, not a DateTime, so sorting or comparing due dates as strings
        /// follows text order. For example, "9" sorts after "10" under ordinal comparison, so parse
        /// with DateTime.TryParse before comparing.
        /// </summary>
        public string DueDate { get; set; }
        public object p2_Category { get; set; }
        public object p2_RecID { get; set; }
        public object p2 { get; set; }
        public object reason { get; set; }
        public string AnalystNote { get; set; }
        public object TeamLeaderNote { get; set; }
        public object SLACriteria { get; set; }
        public object inputtomedia_Valid { get; set; }
        public object inputtomedia { get; set; }
        public string DataBreach_Valid { get; set; }
        public string DataBreach { get; set; }
        public string definEtheSeverity_Valid { get; set; }
        public string definEtheSeverity { get; set; }
        public string Supportneeded_Valid { get; set; }
        public string Supportneeded { get; set; }
        public string SectorAttackhappened_Valid { get; set; }
        public string SectorAttackhappened { get; set; }
        public string re_Valid { get; set; }
        public string re { get; set; }
        public object incidentresolved_Valid { get; set; }
        public object incidentresolved { get; set; }
        public object MediaAnnouncement { get; set; }
        public string RelevanttoSector_Valid { get; set; }
        public string RelevanttoSector { get; set; }
        public string VulnerabilityIdentified_Valid { get; set; }
        public string VulnerabilityIdentified { get; set; }
        public object FYADescription { get; set; }
        public string detailedreport_Valid { get; set; }
        public string detailedreport { get; set; }
        public object ActionToTak { get; set; }
        public string entity { get; set; }
        public object Feedback_Valid { get; set; }
        public object Feedback { get; set; }
        public string SRClosureReason_Valid { get; set; }
        public string SRClosureReason { get; set; }
        public string Threatclassification_Valid { get; set; }
        public string Threatclassification { get; set; }
        public string BOteam { get; set; }
        public string response { get; set; }
        public object moreinfoSLA { get; set; }
        public object requestforcancel_Valid { get; set; }
        public object requestforcancel { get; set; }
        public object FYALFYI_Valid { get; set; }
        public object FYALFYI { get; set; }
        /// <summary>
        /// closingnote and clousrNote are two separate object properties. Nothing here copies one
        /// into the other, so a reader must know which of the two the filling code uses.
        /// </summary>
        public object closingnote { get; set; }
        public object clousrNote { get; set; }
        public string IsShared_Valid { get; set; }
        public string IsShared { get; set; }
        public object SLA24BREACHED_Valid { get; set; }
        public object SLA24BREACHED { get; set; }
        public string developandsharehypothesis_Valid { get; set; }
        public string developandsharehypothesis { get; set; }
        public string threathuntingreq_Valid { get; set; }
        public string threathuntingreq { get; set; }
        public string vulnerbilityAnalysis { get; set; }
        public string sharebuttonisvisible_Valid { get; set; }
        public string sharebuttonisvisible { get; set; }
        public object threathuntingmoreinfo_Valid { get; set; }
        public object threathuntingmoreinfo { get; set; }
        public object DefineSupportService_Valid { get; set; }
        public object DefineSupportService { get; set; }
        public object newVA_Valid { get; set; }
        public object newVA { get; set; }
        public object VA_Action { get; set; }
        public object recommendations { get; set; }
        public object supportref { get; set; }
        public object VAdescription { get; set; }
        public object sharedresultwithenetiy_Valid { get; set; }
        public object sharedresultwithenetiy { get; set; }
        public object assignedentity { get; set; }
        public object updatedScope_Valid { get; set; }
        public object updatedScope { get; set; }
        public object areremediationoutofsla_Valid { get; set; }
        public object areremediationoutofsla { get; set; }
        public object decisionToTake_Valid { get; set; }
        public object decisionToTake { get; set; }
        public string FYACreated_Valid { get; set; }
        public string FYACreated { get; set; }
        public object notifyNCA_Valid { get; set; }
        public object notifyNCA { get; set; }
        public object notifytelecom_Valid { get; set; }
        public object notifytelecom { get; set; }
        public string ThreatCategory_Valid { get; set; }
        public string ThreatCategory { get; set; }
        public object newtech_Valid { get; set; }
        public object newtech { get; set; }
        public object correctiveAction { get; set; }
        public object NotifyDMO_Valid { get; set; }
        public object NotifyDMO { get; set; }
        public object provideUpdate { get; set; }
        public object Crisis { get; set; }
        public object infocreated_Valid { get; set; }
        public object infocreated { get; set; }
        public string linkedTicket_Valid { get; set; }
        public string linkedTicket { get; set; }
        public object knoweldgeCreated { get; set; }
        /// <summary>
        /// EntityList and EntityList1 are two unrelated object slots. The class neither merges nor
        /// mirrors them, and neither is initialized to a collection, so both start as null.
        /// </summary>
        public object EntityList { get; set; }
        public object EntityList1 { get; set; }
        public object Response_internal { get; set; }
        public object followUp_Info { get; set; }
        public object DataLeakge_Valid { get; set; }
        public object DataLeakge { get; set; }
        public object WorkaroundNeededDescrption { get; set; }
        public object thirdpartyname { get; set; }
        public object notifycrisisc { get; set; }
        /// <summary>
        /// RequestName is an object rather than a string. Code that displays it should call
        /// ToString only after a null check, because a new instance holds null here.
        /// </summary>
        public object RequestName { get; set; }


        /// <summary>
        /// This empty parameterless constructor initializes nothing, so every member keeps its type
        /// default (null, false, 0 or DateTime.MinValue). It is the constructor that
        /// object-initializer syntax such as new ServiceReq { Subject = subject } uses.
        /// </summary>
        public ServiceReq()
        {
        }
    }
}
