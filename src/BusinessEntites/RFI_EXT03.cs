using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// A stored RFI_EXT03 record.
    /// </summary>
    [DataContract]
	public class RFI_EXT03Header
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public string MoreInformationResponse { get; set; }
	}
    /// <summary>
    /// Create request has no ID; the service assigns it.
    /// </summary>
    [DataContract]
	public class CreateRFI_EXT03Req
	{
        [DataMember]public string MoreInformationResponse { get; set; }
	}
    /// <summary>
    /// Update carries the ID to pick the record plus the full set of editable fields.
    /// </summary>
    [DataContract]
	public class UpdateRFI_EXT03Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public string MoreInformationResponse { get; set; }
	}
}
