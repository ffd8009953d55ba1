/*
 * Shapes for reading a JSON list of people in the OData response form: EmployeeResponse is the
 * envelope and Employee is one entry in it. Deserialize into EmployeeResponse and read value. The
 * two @odata members need JsonProperty attributes because their JSON names are not valid C#
 * identifiers, while every Employee property maps by its own name. Both classes are passive, with
 * no constructors or checks, so members keep their defaults until a serializer or caller fills
 * them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Quamenia.Service.BusinessEntites
{
    /// <summary>
    /// Envelope for one response page. odatacount and value are filled independently, so value can
    /// hold fewer items than odatacount when the server pages its results.
    /// </summary>
    public class EmployeeResponse
    {
        [JsonProperty("@odata.context")]
        public string odatacontext { get; set; }

        [JsonProperty("@odata.count")]
        public int odatacount { get; set; }

        /// <summary>
        /// Null, not empty, when the value member is absent, so null-check before iterating. An
        /// empty JSON array yields an empty list.
        /// </summary>
        public List<Employee> value { get; set; }
    }

    /// <summary>
    /// One person record using the same pattern as the other entities: X with X_Valid, or Link with
    /// Link_Category and Link_RecID. Each is an independent property and nothing keeps them
    /// consistent.
    /// </summary>
    public class Employee
    {
        public object InitialNotReadyReasonValue_Valid { get; set; }
        public object InitialNotReadyReasonValue { get; set; }
        public string Address1 { get; set; }
        public string Address1City { get; set; }
        public string Address1Country { get; set; }
        public string Address1State { get; set; }
        public string Address1Zip { get; set; }
        /// <summary>
        /// Birthdate and HiredDate are object rather than DateTime. With default settings Json.NET
        /// yields null, a string, or a DateTime parsed from an ISO-style date string.
        /// TerminatedDate is a plain string and is never parsed.
        /// </summary>
        public object Birthdate { get; set; }
        public string BusinessUnit { get; set; }
        public string BusinessUnitID { get; set; }
        public string ContactId { get; set; }
        public string CostCentre { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreatedDateTime, InternalPwdDateTime and LastModDateTime are non-nullable, so a missing
        /// member becomes DateTime.MinValue and a JSON null makes deserialization throw.
        /// </summary>
        public DateTime CreatedDateTime { get; set; }
        public string CreationMethod_Valid { get; set; }
        public string CreationMethod { get; set; }
        public string Department_Valid { get; set; }
        public string Department { get; set; }
        public string DepartmentCode { get; set; }
        public object Department_Sync { get; set; }
        /// <summary>
        /// Disabled and VIP are plain bools, so a caller cannot tell a missing flag from a false
        /// one.
        /// </summary>
        public bool Disabled { get; set; }
        public string DisplayName { get; set; }
        public string EmployeeInformation { get; set; }
        public string EmployeeLocation_Valid { get; set; }
        public string EmployeeLocation { get; set; }
        public string EmployeePhoto { get; set; }
        public object EmployeePhotoName { get; set; }
        /// <summary>
        /// EmployeePhotoRevision, IPCM_WrapupSeconds and LoginAttemptCount default to 0 when
        /// missing. A value outside Int32 range makes deserialization throw.
        /// </summary>
        public int EmployeePhotoRevision { get; set; }
        public bool EnableIPCMIntegration { get; set; }
        public string FirstName { get; set; }
        public string Floor { get; set; }
        public object HiredDate { get; set; }
        public object IPCM_AgentGroup_Valid { get; set; }
        public object IPCM_AgentGroup { get; set; }
        public string IPCM_Audited_Valid { get; set; }
        public string IPCM_Audited { get; set; }
        public object IPCM_Description { get; set; }
        public bool IPCM_EnableIPCMUser { get; set; }
        public string IPCM_InitialAgentStatus_Valid { get; set; }
        public string IPCM_InitialAgentStatus { get; set; }
        public string IPCM_InitialNotReadyReason_Valid { get; set; }
        public string IPCM_InitialNotReadyReason { get; set; }
        public string IPCM_NotReadyRequired_Valid { get; set; }
        public string IPCM_NotReadyRequired { get; set; }
        public object IPCM_OverrideDN { get; set; }
        public object IPCM_RecordingPct { get; set; }
        public bool IPCM_SearchableByName { get; set; }
        public object IPCM_UILanguage_Valid { get; set; }
        public object IPCM_UILanguage { get; set; }
        public object IPCM_VOIPLink_Category { get; set; }
        public object IPCM_VOIPLink_RecID { get; set; }
        public object IPCM_VOIPLink { get; set; }
        public bool IPCM_VoiceAgent { get; set; }
        public bool IPCM_VoiceSupervisor { get; set; }
        public int IPCM_WrapupSeconds { get; set; }
        public string IPCM_WrapupTimeout_Valid { get; set; }
        public string IPCM_WrapupTimeout { get; set; }
        public string IVRPinCode { get; set; }
        public string IdentityId { get; set; }
        public string InternalAuthPasswd { get; set; }
        public DateTime InternalPwdDateTime { get; set; }
        public bool IsAutoProvisioned { get; set; }
        public bool IsExternalAuth { get; set; }
        public bool IsInternalAuth { get; set; }
        public bool IsNamedUser { get; set; }
        public object LastExternalLoginId { get; set; }
        public string LastModBy { get; set; }
        public DateTime LastModDateTime { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Several login-like members sit side by side: LoginID here, LoginId_Name and Emp_LoginId
        /// further down, and NetworkUserName. Each is filled only from its own JSON member.
        /// </summary>
        public string LoginID { get; set; }
        public object ManagerEmail { get; set; }
        /// <summary>
        /// In Employee some link values are object while their _Category and _RecID parts are
        /// strings, as with NotificationLink, EntityLink and ParentLink. Only the parts can be read
        /// as text without a type check.
        /// </summary>
        public string ManagerLink_Category { get; set; }
        public string ManagerLink_RecID { get; set; }
        public string ManagerLink { get; set; }
        public string MiddleName { get; set; }
        public string NetworkUserName { get; set; }
        public string NotificationLink_Category { get; set; }
        public string NotificationLink_RecID { get; set; }
        public object NotificationLink { get; set; }
        public string OrgUnitLink_Category { get; set; }
        public string OrgUnitLink_RecID { get; set; }
        public string OrgUnitLink { get; set; }
        public string EntityLink_Category { get; set; }
        public string EntityLink_RecID { get; set; }
        public object EntityLink { get; set; }
        public string OrganizationalUnit { get; set; }
        public string Owner_Valid { get; set; }
        public string Owner { get; set; }
        public string ParentLink_Category { get; set; }
        public string ParentLink_RecID { get; set; }
        public object ParentLink { get; set; }
        public bool PasswordExpiration { get; set; }
        /// <summary>
        /// PrimaryPhone and Phone1 are strings, while Phone2 and both extension members are object,
        /// so only the former can be used as text without a type check.
        /// </summary>
        public string PrimaryPhone { get; set; }
        public string Phone1 { get; set; }
        public object Phone2 { get; set; }
        public string Prefix_Valid { get; set; }
        public string Prefix { get; set; }
        public string PrimaryEmail { get; set; }
        public string ProfileID { get; set; }
        public bool ReadOnly { get; set; }
        public string RecId { get; set; }
        public object RegionLink_Category { get; set; }
        public object RegionLink_RecID { get; set; }
        public object RegionLink { get; set; }
        public string Room { get; set; }
        public string Status_Valid { get; set; }
        public string Status { get; set; }
        public string Suffix_Valid { get; set; }
        public string Suffix { get; set; }
        public string Supervisor { get; set; }
        public string Team_Valid { get; set; }
        public string Team { get; set; }
        public string TeamEmail { get; set; }
        public string TeamManagerEmail { get; set; }
        public string TempInternalAuthPassword { get; set; }
        public object TempPwdDatetime { get; set; }
        public string TerminatedDate { get; set; }
        public string Title_Valid { get; set; }
        public string Title { get; set; }
        public object Title_Sync { get; set; }
        public bool VIP { get; set; }
        public object ReportedByLink_Category { get; set; }
        public object ReportedByLink_RecID { get; set; }
        public object ReportedByLink { get; set; }
        public object LocationLink_Category { get; set; }
        public object LocationLink_RecID { get; set; }
        public object LocationLink { get; set; }
        public object DefaultChargingAccount_Valid { get; set; }
        public object DefaultChargingAccount { get; set; }
        public string DN { get; set; }
        public object Language_Valid { get; set; }
        public object Language { get; set; }
        public object RemoteControlUID { get; set; }
        public object RemoteControlPwd { get; set; }
        public object Address1Line2 { get; set; }
        public object NamedLicenseBundle_Valid { get; set; }
        public object NamedLicenseBundle { get; set; }
        public object CreationSource { get; set; }
        public object LockDate { get; set; }
        public int LoginAttemptCount { get; set; }
        public string CustID { get; set; }
        public string SLAClass_Valid { get; set; }
        public string SLAClass { get; set; }
        public string LockType { get; set; }
        public object Phone1Ext { get; set; }
        public object Phone2Ext { get; set; }
        public object WeeklyAvailability { get; set; }
        public object GlobalId { get; set; }
        public string LoginId_Name { get; set; }
        public string Emp_LoginId { get; set; }
        /// <summary>
        /// These names append the usual suffixes to a name that already ends in _RecID. They must
        /// keep this spelling to match their JSON members.
        /// </summary>
        public object CostCenterLink_RecID_Category { get; set; }
        public object CostCenterLink_RecID_RecID { get; set; }
        public object CostCenterLink_RecID { get; set; }
        /// <summary>
        /// Every ivnt_-prefixed member here is object except ivnt_Country, which is a string. Most
        /// therefore arrive as boxed primitives, JObject, JArray or null.
        /// </summary>
        public object ivnt_Director { get; set; }
        public object ivnt_CurrencyText { get; set; }
        public string ivnt_Country { get; set; }
        public object ivnt_HRCaseLink_Category { get; set; }
        public object ivnt_HRCaseLink_RecID { get; set; }
        public object ivnt_HRCaseLink { get; set; }
        public object ivnt_WorkOrderlink_Category { get; set; }
        public object ivnt_WorkOrderlink_RecID { get; set; }
        public object ivnt_WorkOrderlink { get; set; }
        public object ivnt_BuildingLink_Category { get; set; }
        public object ivnt_BuildingLink_RecID { get; set; }
        public object ivnt_BuildingLink { get; set; }
        public object ivnt_CubicleLink_Category { get; set; }
        public object ivnt_CubicleLink_RecID { get; set; }
        public object ivnt_CubicleLink { get; set; }
        public object ivnt_FloorLink_Category { get; set; }
        public object ivnt_FloorLink_RecID { get; set; }
        public object ivnt_FloorLink { get; set; }
        public object ivnt_BuildingName { get; set; }
        public object ivnt_FloorName { get; set; }
        public object ivnt_CubicleNumber { get; set; }
        public object ivnt_UpdateBuilding_Valid { get; set; }
        public object ivnt_UpdateBuilding { get; set; }
        public object ivnt_UpdateFloor_Valid { get; set; }
        public object ivnt_UpdateFloor { get; set; }
        public object ivnt_UpdateLocation_Valid { get; set; }
        public object ivnt_UpdateLocation { get; set; }
        public object BuildingName { get; set; }
        public object AccessListOrgUnit { get; set; }
        /// <summary>
        /// IsTeamLeader is a string with a matching _Valid string, not a bool, so testing it means
        /// comparing text.
        /// </summary>
        public string IsTeamLeader_Valid { get; set; }
        public string IsTeamLeader { get; set; }
        public string NationalID { get; set; }
    }
}
