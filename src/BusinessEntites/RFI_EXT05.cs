/*
 * Defines the RFI_EXT05 data contracts for note and closure data: a header with ID, create and
 * update requests that differ only by the ID, a delete request holding just the ID, and a paged
 * search request. Create and update carry both the closure reason ID and its name, while the
 * search request carries only the ID.
 */
using GSFunction.BussinessEntities;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
	public class RFI_EXT05Header
    {
        [DataMember]public int ID { get; set; }
        [DataMember]public string AnalystNote { get; set; }
        [DataMember]public string TeamLeaderNote { get; set; }
        /// <summary>
        /// Held independently of ClosureReasonName; an unset value serializes as 0.
        /// </summary>
        [DataMember]public int ClosureReasonId { get; set; }
        [DataMember]public string ClosingNote { get; set; }
        [DataMember]public string ClosureReasonName { get; set; }
	}
    [DataContract]
	public class CreateRFI_EXT05Req
	{
        [DataMember]public string AnalystNote { get; set; }
        [DataMember]public string TeamLeaderNote { get; set; }
        [DataMember]public int ClosureReasonId { get; set; }
        [DataMember]public string ClosingNote { get; set; }
        [DataMember]public string ClosureReasonName { get; set; }
	}
    [DataContract]
	public class UpdateRFI_EXT05Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public string AnalystNote { get; set; }
        [DataMember]public string TeamLeaderNote { get; set; }
        [DataMember]public int ClosureReasonId { get; set; }
        [DataMember]public string ClosingNote { get; set; }
        [DataMember]public string ClosureReasonName { get; set; }
	}
    [DataContract]
	public class DeleteRFI_EXT05Req
	{
        [DataMember]public int ID { get; set; }
	}
    /// <summary>
    /// Lists every header member except ClosureReasonName, so the reason appears here only as its
    /// numeric ID.
    /// </summary>
    [DataContract]
    public class RFI_EXT05SearchRequest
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
        public string TeamLeaderNote { get; set; }
        
        /// <summary>
        /// Non-nullable, so a request that leaves it unset still carries 0.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }
        
        [DataMember]
        public string ClosingNote { get; set; }
    }
}
