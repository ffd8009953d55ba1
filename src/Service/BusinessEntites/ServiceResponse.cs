/*
 * Defines plain data classes that Newtonsoft.Json fills from the JSON of an OData-style service: a
 * full service request record, its parameter records, attachment upload results, a counted
 * collection envelope, and several small shapes made only of strings. The classes have no
 * behavior. Each public property maps to the JSON key with the same name, and on read Newtonsoft
 * matches that name case-insensitively. The members tagged with JsonProperty instead take the
 * "@odata.context" and "@odata.count" keys, which a C# identifier cannot spell. Properties typed
 * object accept any JSON token, while DateTime, int and bool properties need a value of that type,
 * so a JSON null in one of them makes deserialization throw.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Quamenia.Service.BusinessEntites
{
    /// <summary>
    /// One service request record as the service returns it, flattened into one property per JSON
    /// key. Nothing here checks consistency between properties. Renaming a property changes the
    /// JSON key it binds to, so a rename silently stops that value from being read unless a
    /// JsonProperty attribute keeps the old key. Newtonsoft ignores JSON keys with no matching
    /// property by default, so extra keys from the service are dropped rather than rejected.
    /// </summary>
    public class ServiceResponse
    {
        [JsonProperty("@odata.context")]
        public string odatacontext { get; set; }
        public string RecId { get; set; }
        /// <summary>
        /// DateTime is not nullable here, so a JSON null for LastModDateTime or CreatedDateTime
        /// throws during deserialization. An absent key leaves DateTime.MinValue, which cannot be
        /// told apart from a real minimum date.
        /// </summary>
        public DateTime LastModDateTime { get; set; }
        public string LastModBy { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// An object-typed property takes whatever token Newtonsoft reads. A string arrives as
        /// string, or as DateTime if it looks like a date under the default date parsing; a whole
        /// number arrives as long; a nested object arrives as JObject; and null stays null. Code
        /// reading these must cast or test the runtime type first, because the same key can yield
        /// different types in different responses.
        /// </summary>
        public object OwnerType { get; set; }
        public object Owner_Valid { get; set; }
        public object Owner { get; set; }
        public string OwnerTeam_Valid { get; set; }
        public string OwnerTeam { get; set; }
        /// <summary>
        /// An int, so a JSON null throws and a number above int.MaxValue (2147483647) fails to
        /// convert. An absent key leaves 0.
        /// </summary>
        public int ServiceReqNumber { get; set; }
        public object ClosedBy { get; set; }
        public object ClosedDateTime { get; set; }
        public object ResolvedBy { get; set; }
        public object ResolvedDateTime { get; set; }
        public object OwnerEmail { get; set; }
        public string OwnerTeamEmail { get; set; }
        public object OwnershipAssignmentEmail { get; set; }
        /// <summary>
        /// Properties sharing a prefix and ending in _Category and _RecID, such as
        /// ProfileLink_Category, ProfileLink_RecID and ProfileLink, come from separate JSON keys
        /// and are filled independently. Reading one of them says nothing about whether the other
        /// two were present.
        /// </summary>
        public string ProfileLink_Category { get; set; }
        public string ProfileLink_RecID { get; set; }
        public string ProfileLink { get; set; }
        public string Email { get; set; }
        public string ProfileFullName { get; set; }
        public object CustomerLocation { get; set; }
        public bool IsVIP { get; set; }
        public bool IsReportedByAlternateContact { get; set; }
        public object AlternateContactLink_Category { get; set; }
        public object AlternateContactLink_RecID { get; set; }
        public object AlternateContactLink { get; set; }
        /// <summary>
        /// Each X_Valid property sits beside a plain X property, as with Status_Valid and Status
        /// here. The two are separate keys, and no code in this class ties one to the other.
        /// </summary>
        public string Status_Valid { get; set; }
        public string Status { get; set; }
        public string Service_Valid { get; set; }
        public string Service { get; set; }
        public string Source { get; set; }
        public string Urgency_Valid { get; set; }
        public string Urgency { get; set; }
        public string Subject { get; set; }
        public object Symptom { get; set; }
        public object ResolutionEscLink_Category { get; set; }
        public object ResolutionEscLink_RecID { get; set; }
        public object ResolutionEscLink { get; set; }
        public object IncidentLink_Category { get; set; }
        public object IncidentLink_RecID { get; set; }
        public object IncidentLink { get; set; }
        /// <summary>
        /// Price and Price_Currency are strings, while Cost, CostPerMinute and DraftPrice below are
        /// object. A JSON number sent for Price is converted to its string form, but the
        /// object-typed prices keep the numeric token, so the two groups must be read differently.
        /// </summary>
        public string Price_Currency { get; set; }
        public object Price_CurrencyValid { get; set; }
        public string Price { get; set; }
        public bool IsNewRecord { get; set; }
        public object WaitingEscLink_Category { get; set; }
        public object WaitingEscLink_RecID { get; set; }
        public object WaitingEscLink { get; set; }
        public object ClosingEscLink_Category { get; set; }
        public object ClosingEscLink_RecID { get; set; }
        public object ClosingEscLink { get; set; }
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
        public object ResponseEscLink_Category { get; set; }
        public object ResponseEscLink_RecID { get; set; }
        public object ResponseEscLink { get; set; }
        /// <summary>
        /// bool properties such as IsInFinalState default to false when their key is absent, so
        /// false here does not show that the service sent false.
        /// </summary>
        public bool IsInFinalState { get; set; }
        public string ProgressBarPosition { get; set; }
        public string OrgUnitLink_Category { get; set; }
        public string OrgUnitLink_RecID { get; set; }
        public string OrgUnitLink { get; set; }
        public object SLALink_Category { get; set; }
        public object SLALink_RecID { get; set; }
        public object SLALink { get; set; }
        public object FulfillmentPlanLink_Category { get; set; }
        public object FulfillmentPlanLink_RecID { get; set; }
        public object FulfillmentPlanLink { get; set; }
        public object Cost_Currency { get; set; }
        public object Cost_CurrencyValid { get; set; }
        public object Cost { get; set; }
        public object CostPerMinute_Currency { get; set; }
        public object CostPerMinute_CurrencyValid { get; set; }
        public object CostPerMinute { get; set; }
        public object DefaultApprover_Valid { get; set; }
        public object DefaultApprover { get; set; }
        public string SLA { get; set; }
        public string SLADisplayText { get; set; }
        public string OrganizationUnitID { get; set; }
        public bool ReadOnly { get; set; }
        public string ProfileLoginId { get; set; }
        public object TotalTimeSpent { get; set; }
        public bool IsDSMTaskExisted { get; set; }
        public object DraftPrice_Currency { get; set; }
        public object DraftPrice_CurrencyValid { get; set; }
        public object DraftPrice { get; set; }
        public bool IsDraft { get; set; }
        public object RequestOfferingWFTrigger { get; set; }
        public object LoginId { get; set; }
        public bool Cancelable { get; set; }
        public object Resolution { get; set; }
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
        public object ServiceReqTemplateDefinitionLink_Category { get; set; }
        public object ServiceReqTemplateDefinitionLink_RecID { get; set; }
        public object ServiceReqTemplateDefinitionLink { get; set; }
        public bool HasScriptRun { get; set; }
        public bool InShoppingCart { get; set; }
        public bool IsUnRead { get; set; }
        /// <summary>
        /// Both counters are int, so an absent key reads as 0 and a JSON null throws.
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
        /// Like the other bool members, this binds by its exact name apart from case, including the
        /// underscores, so the JSON key must read "Reorder_global_constant".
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
        public object isrelevant_Valid { get; set; }
        public object isrelevant { get; set; }
        public object Vulnerabilityisidentified_Valid { get; set; }
        public object Vulnerabilityisidentified { get; set; }
        public object Incidentdetected_Valid { get; set; }
        public object Incidentdetected { get; set; }
        public object monitorremediationisneeded_Valid { get; set; }
        public object monitorremediationisneeded { get; set; }
        public object remediationplanisaccepted_Valid { get; set; }
        public object remediationplanisaccepted { get; set; }
        public object Requestmoreinfo { get; set; }
        public object servicename_Valid { get; set; }
        public object servicename { get; set; }
        public object TLP_Valid { get; set; }
        public object TLP { get; set; }
        public object IoCsAvailable_Valid { get; set; }
        public object IoCsAvailable { get; set; }
        public object IoCsTextAttachment_Valid { get; set; }
        public object IoCsTextAttachment { get; set; }
        public object realtlp_Valid { get; set; }
        public object realtlp { get; set; }
        public object Sectothreatdefried { get; set; }
        public object workaroundneeded { get; set; }
        public object workaroundneeded2_Valid { get; set; }
        public object workaroundneeded2 { get; set; }
        public object remediationplan_Valid { get; set; }
        public object remediationplan { get; set; }
        public object workaround2 { get; set; }
        public object IRType { get; set; }
        public object CancelReason { get; set; }
        public object confidence { get; set; }
        public object ThreatSharingIntelligence { get; set; }
        public object Note { get; set; }
        public object THreatLogic { get; set; }
        /// <summary>
        /// One of the few string members among the later object-typed fields. A JSON number or bool
        /// here is converted to text, but a nested JSON object cannot be read into a string and
        /// throws.
        /// </summary>
        public string xicteamemail { get; set; }
        public object DueDate { get; set; }
        public object p2_Category { get; set; }
        public object p2_RecID { get; set; }
        public object p2 { get; set; }
        public object reason { get; set; }
        public object AnalystNote { get; set; }
        public object TeamLeaderNote { get; set; }
        public object SLACriteria { get; set; }
        public object inputtomedia_Valid { get; set; }
        public object inputtomedia { get; set; }
        public object DataBreach_Valid { get; set; }
        public object DataBreach { get; set; }
        public object definEtheSeverity_Valid { get; set; }
        public object definEtheSeverity { get; set; }
        public object Supportneeded_Valid { get; set; }
        public object Supportneeded { get; set; }
        public object SectorAttackhappened_Valid { get; set; }
        public object SectorAttackhappened { get; set; }
        public object re_Valid { get; set; }
        public object re { get; set; }
        public object incidentresolved_Valid { get; set; }
        public object incidentresolved { get; set; }
        public object MediaAnnouncement { get; set; }
        public object RelevanttoSector_Valid { get; set; }
        public object RelevanttoSector { get; set; }
        public object VulnerabilityIdentified_Valid { get; set; }
        public object VulnerabilityIdentified { get; set; }
        public object FYADescription { get; set; }
        public object detailedreport_Valid { get; set; }
        public object detailedreport { get; set; }
        public object ActionToTak { get; set; }
        public object entity { get; set; }
        public object Feedback_Valid { get; set; }
        public object Feedback { get; set; }
        public object SRClosureReason_Valid { get; set; }
        public object SRClosureReason { get; set; }
        public object Threatclassification_Valid { get; set; }
        public object Threatclassification { get; set; }
        public object BOteam { get; set; }
        public object response { get; set; }
        public object moreinfoSLA { get; set; }
        public object requestforcancel_Valid { get; set; }
        public object requestforcancel { get; set; }
        public object FYALFYI_Valid { get; set; }
        public object FYALFYI { get; set; }
        public object closingnote { get; set; }
        public object clousrNote { get; set; }
        public object IsShared_Valid { get; set; }
        public object IsShared { get; set; }
        public object SLA24BREACHED_Valid { get; set; }
        public object SLA24BREACHED { get; set; }
        public object developandsharehypothesis_Valid { get; set; }
        public object developandsharehypothesis { get; set; }
        public object threathuntingreq_Valid { get; set; }
        public object threathuntingreq { get; set; }
        public object vulnerbilityAnalysis { get; set; }
        public object sharebuttonisvisible_Valid { get; set; }
        public object sharebuttonisvisible { get; set; }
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
        public object FYACreated_Valid { get; set; }
        public object FYACreated { get; set; }
        public object notifyNCA_Valid { get; set; }
        public object notifyNCA { get; set; }
        public object notifytelecom_Valid { get; set; }
        public object notifytelecom { get; set; }
        public object ThreatCategory_Valid { get; set; }
        public object ThreatCategory { get; set; }
        public object newtech_Valid { get; set; }
        public object newtech { get; set; }
        public object correctiveAction { get; set; }
        public object NotifyDMO_Valid { get; set; }
        public object NotifyDMO { get; set; }
        public object provideUpdate { get; set; }
        public object Crisis { get; set; }
        public object infocreated_Valid { get; set; }
        public object infocreated { get; set; }
        public object linkedTicket_Valid { get; set; }
        public object linkedTicket { get; set; }
        public object knoweldgeCreated { get; set; }
        public object EntityList { get; set; }
        /// <summary>
        /// EntityList and EntityList1 are distinct keys and are stored independently, and either
        /// may hold an array token, which then arrives as a JArray.
        /// </summary>
        public object EntityList1 { get; set; }
        public object Response_internal { get; set; }
        public object followUp_Info { get; set; }
        public object DataLeakge_Valid { get; set; }
        public object DataLeakge { get; set; }
        public object WorkaroundNeededDescrption { get; set; }
        public object thirdpartyname { get; set; }
        public object notifycrisisc { get; set; }
        /// <summary>
        /// Last member of the record. New keys from the service need a property added here to be
        /// kept.
        /// </summary>
        public object RequestName { get; set; }
    }

    /// <summary>
    /// Envelope for an attachment upload reply, whose items sit under the JSON key "value". The
    /// lowercase name matches that key directly. When the key is absent, value stays null rather
    /// than an empty list, so callers should test for null before iterating.
    /// </summary>
    public class AttachmentResponseParmas
    {
        public List<AttachmentResponse> value { get; set; }
    }
    /// <summary>
    /// Result for one uploaded file. IsUploaded is false both when the service reports failure and
    /// when the key is absent. Message is a free string whose content this class does not
    /// interpret.
    /// </summary>
    public class AttachmentResponse
    {
        public string FileName { get; set; }
        public bool IsUploaded { get; set; }
        public string Message { get; set; }
    }
    public class ServiceResponseParams
    {

        [JsonProperty("@odata.context")]
        public string odatacontext { get; set; }
        public string RecId { get; set; }
        /// <summary>
        /// These DateTime members throw on a JSON null, as in ServiceResponse.
        /// </summary>
        public DateTime LastModDateTime { get; set; }
        public string LastModBy { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }

        /// <summary>
        /// ParentLink_Category and ParentLink_RecID are strings, but ParentLink is object here
        /// while ServiceRequesParamstHeader declares it as string. Values copied between the two
        /// classes may need conversion.
        /// </summary>
        public string ParentLink_Category { get; set; }
        public string ParentLink_RecID { get; set; }
        public object ParentLink { get; set; }
        /// <summary>
        /// ParameterName and ParameterValue are the strings that identify and carry the parameter.
        /// A numeric or boolean JSON value here is converted to its text form on read.
        /// </summary>
        public string ParameterName { get; set; }
        public string ParameterValue { get; set; }
        public object DisplayType { get; set; }
        public object ParameterPrice { get; set; }
        /// <summary>
        /// A non-nullable bool, so an absent key reads as false and a JSON null throws.
        /// </summary>
        public bool ReadOnly { get; set; }
        public object ParameterLink_Category { get; set; }
        public object ParameterLink_RecID { get; set; }
        public object ParameterLink { get; set; }
        public object SvcReqTmplParamLink_Category { get; set; }
        public object SvcReqTmplParamLink_RecID { get; set; }
        public object SvcReqTmplParamLink { get; set; }
        public object ParameterDisplayValue { get; set; }
        public object RecurrentPrice_Currency { get; set; }
        public object RecurrentPrice_CurrencyValid { get; set; }
        public object RecurrentPrice { get; set; }
        public object RecurrentPeriod { get; set; }
        public object PriceItemPriceLink_Category { get; set; }
        public object PriceItemPriceLink_RecID { get; set; }
        public object PriceItemPriceLink { get; set; }
        public object PriceItemRecurringPriceLink_Category { get; set; }
        public object PriceItemRecurringPriceLink_RecID { get; set; }
        public object PriceItemRecurringPriceLink { get; set; }
        /// <summary>
        /// Unlike ServiceResponse, where Price_Currency and Price are strings, every price member
        /// in this class is object, so the same key may arrive as a different type here.
        /// </summary>
        public object Price_Currency { get; set; }
        public object Price_CurrencyValid { get; set; }
        public object Price { get; set; }
        public object PriceVarianceLink_Category { get; set; }
        public object PriceVarianceLink_RecID { get; set; }
        public object PriceVarianceLink { get; set; }
        public object RecurrenceType { get; set; }
        public object PriceVarianceRecurringPriceLink_Category { get; set; }
        public object PriceVarianceRecurringPriceLink_RecID { get; set; }
        public object PriceVarianceRecurringPriceLink { get; set; }
        public object EntityLink_Category { get; set; }
        public object EntityLink_RecID { get; set; }
        public object EntityLink { get; set; }
        /// <summary>
        /// ReadOnlyExpression is object and is kept as whatever token arrives, apart from the bool
        /// ReadOnly flag above.
        /// </summary>
        public object ReadOnlyExpression { get; set; }
    }
    /// <summary>
    /// A five-member shape made only of strings. Its names match keys also used by
    /// ServiceResponseParams, so JSON written from it uses those same keys. Newtonsoft writes unset
    /// strings as JSON null by default rather than leaving them out.
    /// </summary>
    public class ServiceRequesParamstHeader
    {
        public string ParentLink_Category { get; set; }
        public string ParentLink_RecID { get; set; }
        public string ParentLink { get; set; }
        public string ParameterName { get; set; }
        public string ParameterValue { get; set; }
    }
    /// <summary>
    /// Subset of ServiceResponse keys, all strings. Only the profile link carries its _RecID here;
    /// the template and subscription links have only _Category and the plain value.
    /// </summary>
    public class ServiceRequestHeader
    {
        
        /// <summary>
        /// CreatedBy is the only audit field included. No DateTime members appear, so nothing here
        /// can throw on null dates.
        /// </summary>
        public string CreatedBy { get; set; }
        public string SvcReqTmplLink_Category { get; set; }
        public string SvcReqTmplLink { get; set; }
        public string SvcReqSubscLink_Category { get; set; }
        public string SvcReqSubscLink { get; set; }
        public string ProfileLink_Category { get; set; }
        public string ProfileLink_RecID { get; set; }
        public string ProfileLink { get; set; }
        public string Subject { get; set; }
    }

    /// <summary>
    /// Flat set of string fields for one employee record. Because every member is a string, any
    /// JSON scalar converts without error and absent keys leave null. The class performs no
    /// validation or lookup itself.
    /// </summary>
    public class EmployeeRequest
    {
        public string Status { get; set; }
        /// <summary>
        /// LoginId_Name, Emp_LoginId and LoginID are three separate keys, and Newtonsoft binds each
        /// to its own property by name, ignoring case.
        /// </summary>
        public string LoginId_Name { get; set; }
        public string Emp_LoginId { get; set; }
        public string Team { get; set; }
        public string PrimaryEmail { get; set; }
        public string DisplayName { get; set; }
        public string NetworkUserName { get; set; }
        public string LoginID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string OrganizationalUnit { get; set; }
    }

    /// <summary>
    /// A single-string shape whose one property binds to the JSON key "ServiceName".
    /// </summary>
    public class GetServiceRequestHeader
    {
        public string ServiceName { get; set; }
    }
    public class BusinessObjectHeader
    {
        [JsonProperty("@odata.context")]
        public string odatacontext { get; set; }
        [JsonProperty("@odata.count")]
        public int odatacount { get; set; }
        /// <summary>
        /// Items of the collection, stored as BusinessObject instances. The list stays null when
        /// "value" is absent and is empty when the service sends an empty array.
        /// </summary>
        public List<BusinessObject> value { get; set; }
    }
}
