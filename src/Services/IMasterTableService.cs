/*
 * Declares the asynchronous contract for maintaining thirty separate record sets, each reached
 * through the same five operations: read all, read one by an int Id, create, update and delete.
 * Reads hand back that set's Header type from Quamenia.BusinessEntites. Create and update each
 * take their own request type, so the shape of a write is fixed per set and per operation. Every
 * write reports only a Task<bool>, with no record or key returned. No state or call order is
 * shared between sets at this level, so each group can be used on its own.
 */
using Quamenia.BusinessEntites;
using Microsoft.Azure.Functions.Worker;
using Microsoft.Azure.Functions.Worker.Http;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;

namespace Quamenia.Services
{
    /// <summary>
    /// Any class implementing this must supply all 150 members. Adding a set here means adding its
    /// five members to every implementing class, or the build fails. Callers that depend only on
    /// this interface are unaffected by which class implements it.
    /// </summary>
    public interface IMasterTableService
    {
        #region Confidence
        /// <summary>
        /// The parameterless overload returns the whole set as an IEnumerable. Passing an int binds
        /// instead to the next overload, which returns a single ConfidenceHeader, so both reads
        /// share one name and are told apart only by the argument.
        /// </summary>
        Task<IEnumerable<ConfidenceHeader>> GetConfidence();
        /// <summary>
        /// The signature alone does not fix what an Id with no matching record produces, so callers
        /// should allow for a null result or a faulted task rather than assume a record comes back.
        /// </summary>
        Task<ConfidenceHeader> GetConfidence(int Id);
        /// <summary>
        /// Create reports success only as a bool and returns neither the new record nor its key, so
        /// a caller that needs the stored Id has to read the set again with GetConfidence().
        /// </summary>
        Task<bool> CreateConfidence(CreateConfidenceReq Req);
        /// <summary>
        /// Update takes its own request type, separate from the create request, so the fields
        /// accepted on create and on update can differ; the bool is the only outcome reported.
        /// </summary>
        Task<bool> UpdateConfidence(UpdateConfidenceReq Req);
        /// <summary>
        /// Delete needs just the int key, unlike create and update, which take request objects.
        /// Every other set in this interface follows the same five-member pattern shown here.
        /// </summary>
        Task<bool> DeleteConfidence(int Id);

        #endregion
        #region Importance

        Task<IEnumerable<ImportanceHeader>> GetImportance();
        Task<ImportanceHeader> GetImportance(int Id);
        Task<bool> CreateImportance(CreateImportanceReq Req);
        Task<bool> UpdateImportance(UpdateImportanceReq Req);
        Task<bool> DeleteImportance(int Id);
        #endregion
        #region TLP

        Task<IEnumerable<TLPHeader>> GetTLP();
        Task<TLPHeader> GetTLP(int Id);
        Task<bool> CreateTLP(CreateTLPReq Req);
        Task<bool> UpdateTLP(UpdateTLPReq Req);
        Task<bool> DeleteTLP(int Id);

        #endregion
        #region YesNoAnswer

        /// <summary>
        /// YesNoAnswer is handled as a full set like the others, with create, update and delete.
        /// Its entries are therefore data that can be added and removed, not a fixed pair of
        /// values.
        /// </summary>
        Task<IEnumerable<YesNoAnswerHeader>> GetYesNoAnswer();
        Task<YesNoAnswerHeader> GetYesNoAnswer(int Id);
        Task<bool> CreateYesNoAnswer(CreateYesNoAnswerReq Req);
        Task<bool> UpdateYesNoAnswer(UpdateYesNoAnswerReq Req);
        Task<bool> DeleteYesNoAnswer(int Id);

        #endregion
        #region ThreatClassification

        Task<IEnumerable<ThreatClassificationHeader>> GetThreatClassification();
        Task<ThreatClassificationHeader> GetThreatClassification(int Id);
        Task<bool> CreateThreatClassification(CreateThreatClassificationReq Req);
        Task<bool> UpdateThreatClassification(UpdateThreatClassificationReq Req);
        Task<bool> DeleteThreatClassification(int Id);
        #endregion
        #region ClosureReason
        Task<IEnumerable<ClosureReasonHeader>> GetClosureReason();
        Task<ClosureReasonHeader> GetClosureReason(int Id);
        Task<bool> CreateClosureReason(CreateClosureReasonReq Req);
        Task<bool> UpdateClosureReason(UpdateClosureReasonReq Req);
        Task<bool> DeleteClosureReason(int Id);
        #endregion
        #region IoCsType
        Task<IEnumerable<IoCsTypeHeader>> GetIoCsType();
        Task<IoCsTypeHeader> GetIoCsType(int Id);
        Task<bool> CreateIoCsType(CreateIoCsTypeReq Req);
        Task<bool> UpdateIoCsType(UpdateIoCsTypeReq Req);
        Task<bool> DeleteIoCsType(int Id);

        #endregion
        #region VulnerabilityList
        Task<IEnumerable<VulnerabilityListHeader>> GetVulnerabilityList();
        Task<VulnerabilityListHeader> GetVulnerabilityList(int Id);
        Task<bool> CreateVulnerabilityList(CreateVulnerabilityListReq Req);
        Task<bool> UpdateVulnerabilityList(UpdateVulnerabilityListReq Req);
        Task<bool> DeleteVulnerabilityList(int Id);
        #endregion
        #region Severity
        /// <summary>
        /// Severity, ImpactTypeSeverity and SeverityLevel are three separate sets, each with its
        /// own header and request types. A change to one set's types leaves the other two sets'
        /// signatures untouched.
        /// </summary>
        Task<IEnumerable<SeverityHeader>> GetSeverity();
        Task<SeverityHeader> GetSeverity(int Id);
        Task<bool> CreateSeverity(CreateSeverityReq Req);
        Task<bool> UpdateSeverity(UpdateSeverityReq Req);
        Task<bool> DeleteSeverity(int Id);


        #endregion
        #region VulnerabilityType

        Task<IEnumerable<VulnerabilityTypeHeader>> GetVulnerabilityType();
        Task<VulnerabilityTypeHeader> GetVulnerabilityType(int Id);
        Task<bool> CreateVulnerabilityType(CreateVulnerabilityTypeReq Req);
        Task<bool> UpdateVulnerabilityType(UpdateVulnerabilityTypeReq Req);
        Task<bool> DeleteVulnerabilityType(int Id);

        #endregion
        #region IncidentType

        Task<IEnumerable<IncidentTypeHeader>> GetIncidentType();
        Task<IncidentTypeHeader> GetIncidentType(int Id);
        Task<bool> CreateIncidentType(CreateIncidentTypeReq Req);
        Task<bool> UpdateIncidentType(UpdateIncidentTypeReq Req);
        Task<bool> DeleteIncidentType(int Id);
        #endregion
        #region ServiceProviderClassification

        Task<IEnumerable<ServiceProviderClassificationHeader>> GetServiceProviderClassification();
        Task<ServiceProviderClassificationHeader> GetServiceProviderClassification(int Id);
        Task<bool> CreateServiceProviderClassification(CreateServiceProviderClassificationReq Req);
        Task<bool> UpdateServiceProviderClassification(UpdateServiceProviderClassificationReq Req);
        Task<bool> DeleteServiceProviderClassification(int Id);
        #endregion
        #region ImpactedService

        Task<IEnumerable<ImpactedServiceHeader>> GetImpactedService();
        Task<ImpactedServiceHeader> GetImpactedService(int Id);
        Task<bool> CreateImpactedService(CreateImpactedServiceReq Req);
        Task<bool> UpdateImpactedService(UpdateImpactedServiceReq Req);
        Task<bool> DeleteImpactedService(int Id);

        #endregion
        #region SophisticationAttack

        Task<IEnumerable<SophisticationAttackHeader>> GetSophisticationAttack();
        Task<SophisticationAttackHeader> GetSophisticationAttack(int Id);
        Task<bool> CreateSophisticationAttack(CreateSophisticationAttackReq Req);
        Task<bool> UpdateSophisticationAttack(UpdateSophisticationAttackReq Req);
        Task<bool> DeleteSophisticationAttack(int Id);
        #endregion
        #region ImpactTypeSeverity

        /// <summary>
        /// Although its name joins ImpactType and Severity, this set's methods take and return only
        /// ImpactTypeSeverity types. No parameter here links it to either of those sets.
        /// </summary>
        Task<IEnumerable<ImpactTypeSeverityHeader>> GetImpactTypeSeverity();
        Task<ImpactTypeSeverityHeader> GetImpactTypeSeverity(int Id);
        Task<bool> CreateImpactTypeSeverity(CreateImpactTypeSeverityReq Req);
        Task<bool> UpdateImpactTypeSeverity(UpdateImpactTypeSeverityReq Req);
        Task<bool> DeleteImpactTypeSeverity(int Id);
        #endregion
        #region ImpactAsset

        Task<IEnumerable<ImpactAssetHeader>> GetImpactAsset();
        Task<ImpactAssetHeader> GetImpactAsset(int Id);
        Task<bool> CreateImpactAsset(CreateImpactAssetReq Req);
        Task<bool> UpdateImpactAsset(UpdateImpactAssetReq Req);
        Task<bool> DeleteImpactAsset(int Id);
        #endregion
        #region PublishedExternally
        Task<IEnumerable<PublishedExternallyHeader>> GetPublishedExternally();
        Task<PublishedExternallyHeader> GetPublishedExternally(int Id);
        Task<bool> CreatePublishedExternally(CreatePublishedExternallyReq Req);
        Task<bool> UpdatePublishedExternally(UpdatePublishedExternallyReq Req);
        Task<bool> DeletePublishedExternally(int Id);
        #endregion
        #region RootCause   

        Task<IEnumerable<RootCauseHeader>> GetRootCause();
        Task<RootCauseHeader> GetRootCause(int Id);
        Task<bool> CreateRootCause(CreateRootCauseReq Req);
        Task<bool> UpdateRootCause(UpdateRootCauseReq Req);
        Task<bool> DeleteRootCause(int Id);
        #endregion
        #region AttackStatus

        Task<IEnumerable<AttackStatusHeader>> GetAttackStatus();
        Task<AttackStatusHeader> GetAttackStatus(int Id);
        Task<bool> CreateAttackStatus(CreateAttackStatusReq Req);
        Task<bool> UpdateAttackStatus(UpdateAttackStatusReq Req);
        Task<bool> DeleteAttackStatus(int Id);
        #endregion
        #region ImpactIncident

        Task<IEnumerable<ImpactIncidentHeader>> GetImpactIncident();
        Task<ImpactIncidentHeader> GetImpactIncident(int Id);
        Task<bool> CreateImpactIncident(CreateImpactIncidentReq Req);
        Task<bool> UpdateImpactIncident(UpdateImpactIncidentReq Req);
        Task<bool> DeleteImpactIncident(int Id);

        #endregion
        #region ImpactType

        /// <summary>
        /// ImpactType, ImpactLevel, ImpactAsset, ImpactIncident and ImpactedService are each a
        /// distinct set here. Pick the group whose types match the data, rather than going by the
        /// shared prefix.
        /// </summary>
        Task<IEnumerable<ImpactTypeHeader>> GetImpactType();
        Task<ImpactTypeHeader> GetImpactType(int Id);
        Task<bool> CreateImpactType(CreateImpactTypeReq Req);
        Task<bool> UpdateImpactType(UpdateImpactTypeReq Req);
        Task<bool> DeleteImpactType(int Id);
        #endregion
        #region IRType

        Task<IEnumerable<IRTypeHeader>> GetIRType();
        Task<IRTypeHeader> GetIRType(int Id);
        Task<bool> CreateIRType(CreateIRTypeReq Req);
        Task<bool> UpdateIRType(UpdateIRTypeReq Req);
        Task<bool> DeleteIRType(int Id);

        #endregion
        #region SeverityLevel

        Task<IEnumerable<SeverityLevelHeader>> GetSeverityLevel();
        Task<SeverityLevelHeader> GetSeverityLevel(int Id);
        Task<bool> CreateSeverityLevel(CreateSeverityLevelReq Req);
        Task<bool> UpdateSeverityLevel(UpdateSeverityLevelReq Req);
        Task<bool> DeleteSeverityLevel(int Id);
        #endregion
        #region ASDescription

        Task<IEnumerable<ASDescriptionHeader>> GetASDescription();
        Task<ASDescriptionHeader> GetASDescription(int Id);
        Task<bool> CreateASDescription(CreateASDescriptionReq Req);
        Task<bool> UpdateASDescription(UpdateASDescriptionReq Req);
        Task<bool> DeleteASDescription(int Id);

        #endregion
        #region SupportType

        Task<IEnumerable<SupportTypeHeader>> GetSupportType();
        Task<SupportTypeHeader> GetSupportType(int Id);
        Task<bool> CreateSupportType(CreateSupportTypeReq Req);
        Task<bool> UpdateSupportType(UpdateSupportTypeReq Req);
        Task<bool> DeleteSupportType(int Id);

        #endregion
        #region AssignedTeam

        Task<IEnumerable<AssignedTeamHeader>> GetAssignedTeam();
        Task<AssignedTeamHeader> GetAssignedTeam(int Id);
        Task<bool> CreateAssignedTeam(CreateAssignedTeamReq Req);
        Task<bool> UpdateAssignedTeam(UpdateAssignedTeamReq Req);
        Task<bool> DeleteAssignedTeam(int Id);

        #endregion
        #region ImpactLevel
        Task<IEnumerable<ImpactLevelHeader>> GetImpactLevel();
        Task<ImpactLevelHeader> GetImpactLevel(int Id);
        Task<bool> CreateImpactLevel(CreateImpactLevelReq Req);
        Task<bool> UpdateImpactLevel(UpdateImpactLevelReq Req);
        Task<bool> DeleteImpactLevel(int Id);
        #endregion
        #region Collection

        /// <summary>
        /// CollectionHeader and its request types come from Quamenia.BusinessEntites like those of
        /// the other sets. This group follows the same five members and is tied to
        /// System.Collections.Generic only through its IEnumerable return.
        /// </summary>
        Task<IEnumerable<CollectionHeader>> GetCollection();
        Task<CollectionHeader> GetCollection(int Id);
        Task<bool> CreateCollection(CreateCollectionReq Req);
        Task<bool> UpdateCollection(UpdateCollectionReq Req);
        Task<bool> DeleteCollection(int Id);
        #endregion
        #region Category

        Task<IEnumerable<CategoryHeader>> GetCategory();
        Task<CategoryHeader> GetCategory(int Id);
        Task<bool> CreateCategory(CreateCategoryReq Req);
        Task<bool> UpdateCategory(UpdateCategoryReq Req);
        Task<bool> DeleteCategory(int Id);

        #endregion
        #region QuameniaMessages

        /// <summary>
        /// Despite the plural name, the Id overload still returns one QuameniaMessagesHeader, and
        /// the parameterless overload returns the full collection, as in every other group.
        /// </summary>
        Task<IEnumerable<QuameniaMessagesHeader>> GetQuameniaMessages();
        Task<QuameniaMessagesHeader> GetQuameniaMessages(int Id);
        Task<bool> CreateQuameniaMessages(CreateQuameniaMessagesReq Req);
        Task<bool> UpdateQuameniaMessages(UpdateQuameniaMessagesReq Req);
        Task<bool> DeleteQuameniaMessages(int Id);
        #endregion

    }

}
