/*
 * Defines the stored RFI_EXT02 record and its create and update requests, which differ only in
 * whether they carry the ID.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// A stored RFI_EXT02 record.
    /// </summary>
    [DataContract]
	public class RFI_EXT02Header
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public int UserID { get; set; }
        /// <summary>
        /// Feedback and RequestMoreInformation are free text, sent as null when unset, while UserID
        /// is an int that goes as 0.
        /// </summary>
        [DataMember]public string Feedback { get; set; }
        [DataMember]public string RequestMoreInformation { get; set; }
	}
    /// <summary>
    /// Create request has no ID; the service assigns it.
    /// </summary>
    [DataContract]
	public class CreateRFI_EXT02Req
	{
        [DataMember]public int UserID { get; set; }
        [DataMember]public string Feedback { get; set; }
        [DataMember]public string RequestMoreInformation { get; set; }
	}
    [DataContract]
	public class UpdateRFI_EXT02Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public int UserID { get; set; }
        [DataMember]public string Feedback { get; set; }
        [DataMember]public string RequestMoreInformation { get; set; }
	}
}
