/*
 * Defines the RFI_INT03 data contracts: a header holding an analyst note and closure data, create
 * and update requests that differ only by the ID, a delete request with just the ID, and a paged
 * search request. Its members match RFI_EXT05 without TeamLeaderNote, and as there the search
 * request keeps the closure reason ID but not its name.
 */
using GSFunction.BussinessEntities;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
	public class RFI_INT03Header
    {
        [DataMember]public int ID { get; set; }
        [DataMember]public string AnalystNote { get; set; }
        /// <summary>
        /// An int, so an unset closure reason serializes as 0 rather than nil.
        /// </summary>
        [DataMember]public int ClosureReasonId { get; set; }
        [DataMember]public string ClosingNote { get; set; }
        [DataMember]public string ClosureReasonName { get; set; }
	}
    [DataContract]
	public class CreateRFI_INT03Req
	{
        [DataMember]public string AnalystNote { get; set; }
        [DataMember]public int ClosureReasonId { get; set; }
        [DataMember]public string ClosingNote { get; set; }
        [DataMember]public string ClosureReasonName { get; set; }
	}
    [DataContract]
	public class UpdateRFI_INT03Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public string AnalystNote { get; set; }
        [DataMember]public int ClosureReasonId { get; set; }
        [DataMember]public string ClosingNote { get; set; }
        [DataMember]public string ClosureReasonName { get; set; }
	}
    [DataContract]
	public class DeleteRFI_INT03Req
	{
        [DataMember]public int ID { get; set; }
	}
    /// <summary>
    /// Besides paging, repeats the header members except ClosureReasonName.
    /// </summary>
    [DataContract]
    public class RFI_INT03SearchRequest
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
        public string AnalystNote { get; set; }
        
        [DataMember]
        public int ClosureReasonId { get; set; }
        
        [DataMember]
        public string ClosingNote { get; set; }
    }
}
