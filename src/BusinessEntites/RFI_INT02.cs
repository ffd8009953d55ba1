/*
 * Defines the RFI_INT02 data contracts built from UserName, Email, RequestMoreInformation and
 * Feedback: a header with ID, create and update requests that differ only by the ID, a delete
 * request with just the ID, and a paged search request over the same four strings. All members are
 * strings except ID and the paging integers, so any unset text member serializes as nil rather
 * than an empty string.
 */
using GSFunction.BussinessEntities;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
	public class RFI_INT02Header
    {
        [DataMember]public int ID { get; set; }
        [DataMember]public string UserName { get; set; }
        [DataMember]public string Email { get; set; }
        [DataMember]public string RequestMoreInformation { get; set; }
        [DataMember]public string Feedback { get; set; }
	}
    /// <summary>
    /// Has no ID member, so the header ID cannot be supplied through this request.
    /// </summary>
    [DataContract]
	public class CreateRFI_INT02Req
	{
        [DataMember]public string UserName { get; set; }
        [DataMember]public string Email { get; set; }
        [DataMember]public string RequestMoreInformation { get; set; }
        [DataMember]public string Feedback { get; set; }
	}
    [DataContract]
	public class UpdateRFI_INT02Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public string UserName { get; set; }
        [DataMember]public string Email { get; set; }
        [DataMember]public string RequestMoreInformation { get; set; }
        [DataMember]public string Feedback { get; set; }
	}
    [DataContract]
	public class DeleteRFI_INT02Req
	{
        [DataMember]public int ID { get; set; }
	}
    /// <summary>
    /// Unset PageIndex, PageSize and ID serialize as 0, since all three are plain ints.
    /// </summary>
    [DataContract]
    public class RFI_INT02SearchRequest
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
        public string UserName { get; set; }
        
        [DataMember]
        public string Email { get; set; }
        
        [DataMember]
        public string RequestMoreInformation { get; set; }
        
        [DataMember]
        public string Feedback { get; set; }
    }
}
