/*
 * Plain data holder for one record in the shape a JSON service returns. It has only public
 * auto-properties: no methods, no checks and no constructor, so each property keeps its type's
 * default until a caller or a serializer sets it. Newtonsoft.Json is imported but no attribute is
 * applied, so Json.NET maps each JSON member to the property of the same name. Names are matched
 * case-insensitively when reading and written back with the exact C# spelling.
 */
using Newtonsoft.Json;
using System;

namespace Quamenia.Service.BusinessEntites
{
    /// <summary>
    /// Many values come in pairs such as Category and Category_Valid, or in triples such as
    /// SLALink, SLALink_Category and SLALink_RecID. Each is an independent property and nothing
    /// here keeps them in step, so a caller that changes one must set the others itself.
    /// </summary>
    public class BusinessObject
    {
        public string ActualCategory_Valid { get; set; }
        public string ActualCategory { get; set; }
        public string Category_Valid { get; set; }
        public string Category { get; set; }
        public string CauseCode_Valid { get; set; }
        public string CauseCode { get; set; }
        public string ClosedBy { get; set; }
        /// <summary>
        /// Nullable, so a missing or null member stays null. By contrast, the non-nullable
        /// CreatedDateTime and LastModDateTime fall back to DateTime.MinValue when their member is
        /// missing.
        /// </summary>
        public DateTime? ClosedDateTime { get; set; }
        /// <summary>
        /// Nullable int that is null when not supplied, so check HasValue before doing arithmetic.
        /// A JSON number beyond Int32 range makes Json.NET fail the whole deserialization.
        /// </summary>
        public int? ClosedDuration { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Plain bool, so a missing member reads as false and cannot be told apart from an explicit
        /// false.
        /// </summary>
        public bool FirstCallResolution { get; set; }
        public string Impact_Valid { get; set; }
        public string Impact { get; set; }
        /// <summary>
        /// Non-nullable int: a missing member leaves 0, which looks the same as a real zero.
        /// </summary>
        public int IncidentNumber { get; set; }
        public bool IsNotification { get; set; }
        public bool IsVIP { get; set; }
        public bool IsWorkAround { get; set; }
        public string LastModBy { get; set; }
        public DateTime LastModDateTime { get; set; }
        public string Phone { get; set; }
        public string Priority_Valid { get; set; }
        public string Priority { get; set; }
        public string ProfileFullName { get; set; }
        public string ProfileLink_Category { get; set; }
        public string ProfileLink_RecID { get; set; }
        public string ProfileLink { get; set; }
        /// <summary>
        /// RecId is a string rather than a number or Guid, so matching it against a *_RecID value
        /// is an ordinal, case-sensitive string comparison unless the caller normalizes both sides.
        /// </summary>
        public string RecId { get; set; }
        public string Resolution { get; set; }
        public string Service_Valid { get; set; }
        public string Service { get; set; }
        public string SLA { get; set; }
        public string SLALink_Category { get; set; }
        public string SLALink_RecID { get; set; }
        public string SLALink { get; set; }
        public string Source_Valid { get; set; }
        public string Source { get; set; }
        public string Status_Valid { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Symptom { get; set; }
        public string Urgency_Valid { get; set; }
        public string Urgency { get; set; }
        public string LoginId { get; set; }
        public string Owner_Valid { get; set; }
        public string Owner { get; set; }
        public string OwnerTeam_Valid { get; set; }
        public string OwnerTeam { get; set; }
        public string OwnerType { get; set; }
        /// <summary>
        /// IsNewRecord and ReadOnly are ordinary settable flags that nothing in this class reads.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Typed as object, so Json.NET stores whatever arrives: a boxed string, long, double or
        /// bool for a scalar, a JObject or JArray for nested JSON, or null. Readers must check the
        /// runtime type before casting.
        /// </summary>
        public object AlternateContactLink_Category { get; set; }
        public object AlternateContactLink_RecID { get; set; }
        public object AlternateContactLink { get; set; }
        /// <summary>
        /// ResolvedDateTime and RespondedDateTime can be null, but CreatedDateTime cannot. A record
        /// can therefore lack a resolution or response time, yet it always carries some creation
        /// time, at worst DateTime.MinValue.
        /// </summary>
        public DateTime? ResolvedDateTime { get; set; }
        public string ResolvedBy { get; set; }
        public string HoursOfOperation_Valid { get; set; }
        public string HoursOfOperation { get; set; }
        public string OwnerEmail { get; set; }
        public string OwnerTeamEmail { get; set; }
        public string OwnershipAssignmentEmail { get; set; }
        public object CustomerLocation_Valid { get; set; }
        public object CustomerLocation { get; set; }
        public bool IsReportedByAlternateContact { get; set; }
        public string ResolutionEscLink_Category { get; set; }
        public string ResolutionEscLink_RecID { get; set; }
        public string ResolutionEscLink { get; set; }
        public string ResponseEscLink_Category { get; set; }
        public string ResponseEscLink_RecID { get; set; }
        public string ResponseEscLink { get; set; }
        public string WaitingEscLink_Category { get; set; }
        public string WaitingEscLink_RecID { get; set; }
        public string WaitingEscLink { get; set; }
        public string ClosingEscLink_Category { get; set; }
        public string ClosingEscLink_RecID { get; set; }
        public string ClosingEscLink { get; set; }
        public object AlternateContactEmail { get; set; }
        public string OrganizationUnitID { get; set; }
        public object ReportingOrgUnitID_Valid { get; set; }
        public object ReportingOrgUnitID { get; set; }
        public string TypeOfIncident { get; set; }
        public object AlternateContactPhone { get; set; }
        public string TeamManagerEmail { get; set; }
        public object ProblemLink_Category { get; set; }
        public object ProblemLink_RecID { get; set; }
        public object ProblemLink { get; set; }
        public string CustomerDepartment { get; set; }
        public string ActualService_Valid { get; set; }
        public string ActualService { get; set; }
        /// <summary>
        /// Cost figures are strings next to separate currency strings, so arithmetic needs an
        /// explicit parse. An empty or non-numeric value is carried through unchanged.
        /// </summary>
        public string CostPerMinute_Currency { get; set; }
        public string CostPerMinute_CurrencyValid { get; set; }
        public string CostPerMinute { get; set; }
        public bool IsInFinalState { get; set; }
        public bool IsReclassifiedForResolution { get; set; }
        public object KnowledgeLink_Category { get; set; }
        public object KnowledgeLink_RecID { get; set; }
        public object KnowledgeLink { get; set; }
        public object PreviousState { get; set; }
        public object ResolvedByIncidentNumber { get; set; }
        /// <summary>
        /// The only floating-point member, nullable, so totals built from it can carry binary
        /// rounding error.
        /// </summary>
        public double? TotalTimeSpent { get; set; }
        public string RespondedBy { get; set; }
        public DateTime? RespondedDateTime { get; set; }
        public string OrgUnitLink_Category { get; set; }
        public string OrgUnitLink_RecID { get; set; }
        public string OrgUnitLink { get; set; }
        public string OwningOrgUnitId_Valid { get; set; }
        public string OwningOrgUnitId { get; set; }
        public string ProgressBarPosition { get; set; }
        public string ResolvedByType { get; set; }
        public object ReportedBy { get; set; }
        public object NewNotes { get; set; }
        public string CreatedByType { get; set; }
        public string SLADisplayText { get; set; }
        public object ServiceReqLink_Category { get; set; }
        public object ServiceReqLink_RecID { get; set; }
        public object ServiceReqLink { get; set; }
        public bool ReadOnly { get; set; }
        public string Cost_Currency { get; set; }
        public string Cost_CurrencyValid { get; set; }
        public string Cost { get; set; }
        public object IncidentDetailWorkflowTag { get; set; }
        public object IncidentDetailSummary { get; set; }
        public bool IsApprovalNeeded { get; set; }
        public object Approver_Valid { get; set; }
        public object Approver { get; set; }
        public bool IsDSMTaskExisted { get; set; }
        public object ApprovalStatus { get; set; }
        public string SocialTextHeader { get; set; }
        public string Subcategory_Valid { get; set; }
        public string Subcategory { get; set; }
        /// <summary>
        /// Names such as helpdesk_Priority, ivnt_UpdateRFI and xicteamemail keep their unusual
        /// spelling because, with no JsonProperty attributes, the C# name is the JSON name.
        /// </summary>
        public object helpdesk_Priority_Valid { get; set; }
        public object helpdesk_Priority { get; set; }
        public object ViewType { get; set; }
        public string IncidentNetworkUserName { get; set; }
        public bool SendSurveyNotification { get; set; }
        public string EntityLink_Category { get; set; }
        public string EntityLink_RecID { get; set; }
        public string EntityLink { get; set; }
        public object EventCIRecId { get; set; }
        public bool IsMasterIncident { get; set; }
        public bool IsResolvedByMaster { get; set; }
        public object MasterIncidentLink_Category { get; set; }
        public object MasterIncidentLink_RecID { get; set; }
        public object MasterIncidentLink { get; set; }
        public string ServiceOwnerEmail { get; set; }
        public bool IsRelatedIncidentUpdate { get; set; }
        public bool IsRelatedIncidentResolutionUpdate { get; set; }
        public bool IsUnRead { get; set; }
        public bool ivnt_RequestforInformationorData { get; set; }
        public string ivnt_UpdateRFI { get; set; }
        public bool AddChatconversationtoActivityHistory { get; set; }
        public object ivnt_TeamsUserDetailsLink_Category { get; set; }
        public object ivnt_TeamsUserDetailsLink_RecID { get; set; }
        public object ivnt_TeamsUserDetailsLink { get; set; }
        public object VirimaAssetID { get; set; }
        public object RecommendedCategory { get; set; }
        public object RecommendedService { get; set; }
        public object RecommendedSubCategory { get; set; }
        public object Accuracy { get; set; }
        public bool IsRecommended { get; set; }
        public object RecomService { get; set; }
        public object RecomCategory { get; set; }
        public object RecomSubCategory { get; set; }
        public object HRCaseLink_Category { get; set; }
        public object HRCaseLink_RecID { get; set; }
        public object HRCaseLink { get; set; }
        public bool IsRunTicketClassification { get; set; }
        public string xicteamemail { get; set; }
        public string vendor_Valid { get; set; }
        public string vendor { get; set; }
        public string solution_Valid { get; set; }
        public string solution { get; set; }
        public object subCloseCode_Valid { get; set; }
        public object subCloseCode { get; set; }
        /// <summary>
        /// To add a member, a property with the matching name is enough. Json.NET ignores unknown
        /// JSON members when reading by default, and writes every public property, nulls included.
        /// </summary>
        public string addaitionalinfo { get; set; }
    }
}
