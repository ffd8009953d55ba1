/*
 * Defines the wire shapes of an RFI_EXT01 record: the stored Header, a Create request without ID,
 * and an Update request with the ID, each repeating the same nine other members.
 */
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// A stored RFI_EXT01 record.
    /// </summary>
    [DataContract]
	public class RFI_EXT01Header
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public string UserName { get; set; }
        [DataMember]public string Email { get; set; }
        [DataMember]public int AssignedEntitesId { get; set; }
        [DataMember]public string Summary { get; set; }
        [DataMember]public DateTime CreatedDate { get; set; }
        [DataMember]public string Description { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string ReferenceTicket { get; set; }
        [DataMember]public int ImportanceId { get; set; }
	}
    /// <summary>
    /// Create request has no ID; the service assigns it.
    /// </summary>
    [DataContract]
	public class CreateRFI_EXT01Req
	{
        [DataMember]public string UserName { get; set; }
        [DataMember]public string Email { get; set; }
        [DataMember]public int AssignedEntitesId { get; set; }
        [DataMember]public string Summary { get; set; }
        /// <summary>
        /// The caller supplies CreatedDate in the create request. Like DueDate, it is a
        /// non-nullable DateTime, so leaving it unset sends the minimum DateTime value.
        /// </summary>
        [DataMember]public DateTime CreatedDate { get; set; }
        [DataMember]public string Description { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string ReferenceTicket { get; set; }
        [DataMember]public int ImportanceId { get; set; }
	}
    /// <summary>
    /// Carries the ID of the record to change along with every member, so members left unset are
    /// sent as their defaults: null, 0 or the minimum DateTime.
    /// </summary>
    [DataContract]
	public class UpdateRFI_EXT01Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public string UserName { get; set; }
        [DataMember]public string Email { get; set; }
        [DataMember]public int AssignedEntitesId { get; set; }
        [DataMember]public string Summary { get; set; }
        [DataMember]public DateTime CreatedDate { get; set; }
        [DataMember]public string Description { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string ReferenceTicket { get; set; }
        [DataMember]public int ImportanceId { get; set; }
	}
}
