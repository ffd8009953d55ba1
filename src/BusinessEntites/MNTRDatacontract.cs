/*
 * Defines the wire shapes of three record kinds, MNTR01, MNTR02 and MNTR03. Each kind has a Header
 * for a stored record, a Create request with the same members but no ID, and an Update request
 * with the ID and every member. The three classes of a kind repeat their members rather than share
 * a base, so a member added to one must be added to the other two by hand to keep the shapes
 * matching. Only members marked DataMember are written by serializers that honour DataContract.
 */
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// A stored MNTR01 record.
    /// </summary>
    [DataContract]
    public class MNTR01Header
    {
        /// <summary>
        /// The key of a stored record; Create requests lack it, and Update requests use it to pick
        /// the record.
        /// </summary>
        [DataMember] public int ID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Email { get; set; }
        /// <summary>
        /// TLPId and the other Id members are plain ints; nothing here links them to any row, and
        /// an unset one is sent as 0.
        /// </summary>
        [DataMember] public int TLPId { get; set; }
        [DataMember] public string VulnerabilityDescription { get; set; }
        [DataMember] public int VulnerabilityListId { get; set; }
        [DataMember] public string CVEID { get; set; }
        [DataMember] public int SeverityId { get; set; }
        [DataMember] public int VulnerabilityTypeId { get; set; }
        /// <summary>
        /// Not nullable, so a request that leaves it unset sends default(DateTime), the minimum
        /// DateTime value, rather than no date.
        /// </summary>
        [DataMember] public DateTime RemediationDueDate { get; set; }
        [DataMember] public string Source { get; set; }
        [DataMember] public string Notes { get; set; }
        [DataMember] public int AssignedEntitesId { get; set; }
    }

    /// <summary>
    /// Creates a MNTR01 record; the store gives the ID.
    /// </summary>
    [DataContract]
    public class CreateMNTR01Req
    {
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int TLPId { get; set; }
        [DataMember] public string VulnerabilityDescription { get; set; }
        [DataMember] public int VulnerabilityListId { get; set; }
        [DataMember] public string CVEID { get; set; }
        [DataMember] public int SeverityId { get; set; }
        [DataMember] public int VulnerabilityTypeId { get; set; }
        [DataMember] public DateTime RemediationDueDate { get; set; }
        [DataMember] public string Source { get; set; }
        [DataMember] public string Notes { get; set; }
        [DataMember] public int AssignedEntitesId { get; set; }
    }

    /// <summary>
    /// Replaces the MNTR01 record that has this ID.
    /// </summary>
    [DataContract]
    public class UpdateMNTR01Req
    {
        /// <summary>
        /// Every member is sent, an unset one as its default. A caller that means to change one
        /// member therefore copies the others from the stored record, as the example does for AS01.
        /// </summary>
        [DataMember] public int ID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int TLPId { get; set; }
        [DataMember] public string VulnerabilityDescription { get; set; }
        [DataMember] public int VulnerabilityListId { get; set; }
        [DataMember] public string CVEID { get; set; }
        [DataMember] public int SeverityId { get; set; }
        [DataMember] public int VulnerabilityTypeId { get; set; }
        [DataMember] public DateTime RemediationDueDate { get; set; }
        [DataMember] public string Source { get; set; }
        [DataMember] public string Notes { get; set; }
        [DataMember] public int AssignedEntitesId { get; set; }
    }

    /// <summary>
    /// A stored MNTR02 record.
    /// </summary>
    [DataContract]
    public class MNTR02Header
    {
        [DataMember] public int ID { get; set; }
        /// <summary>
        /// UserID is an int like the other ids, and MNTR02 holds nothing besides it and the ID.
        /// </summary>
        [DataMember] public int UserID { get; set; }
    }

    /// <summary>
    /// Creates a MNTR02 record; the store gives the ID.
    /// </summary>
    [DataContract]
    public class CreateMNTR02Req
    {
        [DataMember] public int UserID { get; set; }
    }

    /// <summary>
    /// Replaces the MNTR02 record that has this ID.
    /// </summary>
    [DataContract]
    public class UpdateMNTR02Req
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public int UserID { get; set; }
    }

    /// <summary>
    /// A stored MNTR03 record.
    /// </summary>
    [DataContract]
    public class MNTR03Header
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        /// <summary>
        /// ClosureReasonId is an int beside three free-text notes; the notes may be null, and the
        /// id goes as 0 when unset.
        /// </summary>
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
    }

    /// <summary>
    /// Creates a MNTR03 record; the store gives the ID.
    /// </summary>
    [DataContract]
    public class CreateMNTR03Req
    {
        [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
    }

    /// <summary>
    /// Replaces the MNTR03 record that has this ID.
    /// </summary>
    [DataContract]
    public class UpdateMNTR03Req
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
    }
}
