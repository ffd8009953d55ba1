/*
 * Defines the wire shapes of the lookup tables. LookupReq holds the two names, and LookupHeader
 * adds Id and Active. Every table then gets three classes: a Header for a stored row and an Update
 * request, both deriving from LookupHeader, and a Create request deriving from LookupReq. A few
 * tables add members (Score, LowScore with HighScore, or Code), declared again on each of their
 * three classes. Serializers that honour DataContract, such as DataContractSerializer and
 * Newtonsoft.Json, write only members marked DataMember, so a new property without that attribute
 * is left out of every message.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// The names every lookup table row carries; a create request holds these alone, as the
    /// store gives the Id and sets Active to 1.
    /// </summary>
    [DataContract]
    public class LookupReq
    {
        /// <summary>
        /// Nothing here requires either name, and an unset one is sent as null.
        /// </summary>
        [DataMember] public string ArabicName { get; set; }
        [DataMember] public string EnglishName { get; set; }
    }

    /// <summary>
    /// A stored lookup row, and the update request that replaces one by Id, Active included.
    /// </summary>
    [DataContract]
    public class LookupHeader : LookupReq
    {
        /// <summary>
        /// LookupReq has no Id, so a create cannot choose one, and an update must carry the Id of
        /// the row it replaces.
        /// </summary>
        [DataMember] public int Id { get; set; }
        /// <summary>
        /// An int rather than a bool; nothing in these types limits it to 0 and 1, and the example
        /// sends 0 in an update.
        /// </summary>
        [DataMember] public int Active { get; set; }
    }

    /// <summary>
    /// These three classes add no members, so they share their base's serialized shape and differ
    /// only in type. The Update request derives from LookupHeader, not from ConfidenceHeader, so
    /// neither can be passed where the other is expected.
    /// </summary>
    [DataContract] public class ConfidenceHeader : LookupHeader { }
    /// <summary>
    /// Derives from LookupReq, so it carries only the two names, and an Id or Active from a caller
    /// has nowhere to go.
    /// </summary>
    [DataContract] public class CreateConfidenceReq : LookupReq { }
    [DataContract] public class UpdateConfidenceReq : LookupHeader { }

    [DataContract] public class ImportanceHeader : LookupHeader { }
    [DataContract] public class CreateImportanceReq : LookupReq { }
    [DataContract] public class UpdateImportanceReq : LookupHeader { }

    [DataContract] public class TLPHeader : LookupHeader { }
    [DataContract] public class CreateTLPReq : LookupReq { }
    [DataContract] public class UpdateTLPReq : LookupHeader { }

    [DataContract] public class YesNoAnswerHeader : LookupHeader { }
    [DataContract] public class CreateYesNoAnswerReq : LookupReq { }
    [DataContract] public class UpdateYesNoAnswerReq : LookupHeader { }

    [DataContract] public class ThreatClassificationHeader : LookupHeader { }
    [DataContract] public class CreateThreatClassificationReq : LookupReq { }
    [DataContract] public class UpdateThreatClassificationReq : LookupHeader { }

    [DataContract] public class ClosureReasonHeader : LookupHeader { }
    [DataContract] public class CreateClosureReasonReq : LookupReq { }
    [DataContract] public class UpdateClosureReasonReq : LookupHeader { }

    [DataContract] public class IoCsTypeHeader : LookupHeader { }
    [DataContract] public class CreateIoCsTypeReq : LookupReq { }
    [DataContract] public class UpdateIoCsTypeReq : LookupHeader { }

    [DataContract] public class VulnerabilityListHeader : LookupHeader { }
    [DataContract] public class CreateVulnerabilityListReq : LookupReq { }
    [DataContract] public class UpdateVulnerabilityListReq : LookupHeader { }

    [DataContract] public class SeverityHeader : LookupHeader { }
    [DataContract] public class CreateSeverityReq : LookupReq { }
    [DataContract] public class UpdateSeverityReq : LookupHeader { }

    [DataContract] public class VulnerabilityTypeHeader : LookupHeader { }
    [DataContract] public class CreateVulnerabilityTypeReq : LookupReq { }
    [DataContract] public class UpdateVulnerabilityTypeReq : LookupHeader { }

    [DataContract] public class IncidentTypeHeader : LookupHeader { }
    [DataContract] public class CreateIncidentTypeReq : LookupReq { }
    [DataContract] public class UpdateIncidentTypeReq : LookupHeader { }

    /// <summary>
    /// Score is declared separately on each of the three classes rather than on a shared base, so a
    /// change to it for this table must be made on all three lines. Left unset in a create, it is
    /// sent as 0.
    /// </summary>
    [DataContract] public class ServiceProviderClassificationHeader : LookupHeader { [DataMember] public int Score { get; set; } }
    /// <summary>
    /// LookupReq has no Score, so the create request needs its own, and the update request's Score
    /// comes from its own declaration, not from the Header class.
    /// </summary>
    [DataContract] public class CreateServiceProviderClassificationReq : LookupReq { [DataMember] public int Score { get; set; } }
    [DataContract] public class UpdateServiceProviderClassificationReq : LookupHeader { [DataMember] public int Score { get; set; } }

    [DataContract] public class ImpactedServiceHeader : LookupHeader { [DataMember] public int Score { get; set; } }
    [DataContract] public class CreateImpactedServiceReq : LookupReq { [DataMember] public int Score { get; set; } }
    [DataContract] public class UpdateImpactedServiceReq : LookupHeader { [DataMember] public int Score { get; set; } }

    [DataContract] public class SophisticationAttackHeader : LookupHeader { [DataMember] public int Score { get; set; } }
    [DataContract] public class CreateSophisticationAttackReq : LookupReq { [DataMember] public int Score { get; set; } }
    [DataContract] public class UpdateSophisticationAttackReq : LookupHeader { [DataMember] public int Score { get; set; } }

    [DataContract] public class ImpactTypeSeverityHeader : LookupHeader { [DataMember] public int Score { get; set; } }
    [DataContract] public class CreateImpactTypeSeverityReq : LookupReq { [DataMember] public int Score { get; set; } }
    [DataContract] public class UpdateImpactTypeSeverityReq : LookupHeader { [DataMember] public int Score { get; set; } }

    [DataContract] public class ImpactAssetHeader : LookupHeader { [DataMember] public int Score { get; set; } }
    [DataContract] public class CreateImpactAssetReq : LookupReq { [DataMember] public int Score { get; set; } }
    [DataContract] public class UpdateImpactAssetReq : LookupHeader { [DataMember] public int Score { get; set; } }

    [DataContract] public class PublishedExternallyHeader : LookupHeader { [DataMember] public int Score { get; set; } }
    [DataContract] public class CreatePublishedExternallyReq : LookupReq { [DataMember] public int Score { get; set; } }
    [DataContract] public class UpdatePublishedExternallyReq : LookupHeader { [DataMember] public int Score { get; set; } }

    [DataContract] public class RootCauseHeader : LookupHeader { }
    [DataContract] public class CreateRootCauseReq : LookupReq { }
    [DataContract] public class UpdateRootCauseReq : LookupHeader { }

    [DataContract] public class AttackStatusHeader : LookupHeader { }
    [DataContract] public class CreateAttackStatusReq : LookupReq { }
    [DataContract] public class UpdateAttackStatusReq : LookupHeader { }

    /// <summary>
    /// LowScore and HighScore are independent ints. Nothing here checks that LowScore is at most
    /// HighScore, and both default to 0.
    /// </summary>
    [DataContract] public class ImpactIncidentHeader : LookupHeader { [DataMember] public int LowScore { get; set; } [DataMember] public int HighScore { get; set; } }
    [DataContract] public class CreateImpactIncidentReq : LookupReq { [DataMember] public int LowScore { get; set; } [DataMember] public int HighScore { get; set; } }
    [DataContract] public class UpdateImpactIncidentReq : LookupHeader { [DataMember] public int LowScore { get; set; } [DataMember] public int HighScore { get; set; } }

    [DataContract] public class ImpactTypeHeader : LookupHeader { }
    [DataContract] public class CreateImpactTypeReq : LookupReq { }
    [DataContract] public class UpdateImpactTypeReq : LookupHeader { }

    [DataContract] public class IRTypeHeader : LookupHeader { }
    [DataContract] public class CreateIRTypeReq : LookupReq { }
    [DataContract] public class UpdateIRTypeReq : LookupHeader { }

    [DataContract] public class SeverityLevelHeader : LookupHeader { }
    [DataContract] public class CreateSeverityLevelReq : LookupReq { }
    [DataContract] public class UpdateSeverityLevelReq : LookupHeader { }

    [DataContract] public class ASDescriptionHeader : LookupHeader { }
    [DataContract] public class CreateASDescriptionReq : LookupReq { }
    [DataContract] public class UpdateASDescriptionReq : LookupHeader { }

    [DataContract] public class SupportTypeHeader : LookupHeader { }
    [DataContract] public class CreateSupportTypeReq : LookupReq { }
    [DataContract] public class UpdateSupportTypeReq : LookupHeader { }

    [DataContract] public class AssignedTeamHeader : LookupHeader { }
    [DataContract] public class CreateAssignedTeamReq : LookupReq { }
    [DataContract] public class UpdateAssignedTeamReq : LookupHeader { }

    [DataContract] public class ImpactLevelHeader : LookupHeader { }
    [DataContract] public class CreateImpactLevelReq : LookupReq { }
    [DataContract] public class UpdateImpactLevelReq : LookupHeader { }

    [DataContract] public class CollectionHeader : LookupHeader { }
    [DataContract] public class CreateCollectionReq : LookupReq { }
    [DataContract] public class UpdateCollectionReq : LookupHeader { }

    [DataContract] public class CategoryHeader : LookupHeader { }
    [DataContract] public class CreateCategoryReq : LookupReq { }
    [DataContract] public class UpdateCategoryReq : LookupHeader { }

    /// <summary>
    /// Code is the only string among the extra members; unlike the int scores, which default to 0,
    /// an unset Code is sent as null.
    /// </summary>
    [DataContract] public class QuameniaMessagesHeader : LookupHeader { [DataMember] public string Code { get; set; } }
    [DataContract] public class CreateQuameniaMessagesReq : LookupReq { [DataMember] public string Code { get; set; } }
    [DataContract] public class UpdateQuameniaMessagesReq : LookupHeader { [DataMember] public string Code { get; set; } }
}
