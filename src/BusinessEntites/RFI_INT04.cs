/*
 * Defines the RFI_INT04 data contracts around a single MoreInformationResponse string: a header
 * with ID, a create request without ID, an update request with both, a delete request with just
 * the ID, and a paged search request.
 */
using GSFunction.BussinessEntities;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
	public class RFI_INT04Header
    {
        [DataMember]public int ID { get; set; }
        [DataMember]public string MoreInformationResponse { get; set; }
	}
    [DataContract]
	public class CreateRFI_INT04Req
	{
        [DataMember]public string MoreInformationResponse { get; set; }
	}
    [DataContract]
	public class UpdateRFI_INT04Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public string MoreInformationResponse { get; set; }
	}
    [DataContract]
	public class DeleteRFI_INT04Req
	{
        [DataMember]public int ID { get; set; }
	}
    /// <summary>
    /// Same members as RFI_EXT03SearchRequest, though the two are separate contracts with different
    /// names.
    /// </summary>
    [DataContract]
    public class RFI_INT04SearchRequest
    {
        
        [DataMember]
        public string Porder { get; set; }

        [DataMember]
        public int PageIndex { get; set; }

        [DataMember]
        public int PageSize { get; set; }
        
        [DataMember]
        public int ID { get; set; }
        
        [DataMember]
        public string MoreInformationResponse { get; set; }
    }
}
