/*
 * Defines the RFI_INT05 data contracts for a DueDate and Description: a header with ID, create and
 * update requests that differ only by the ID, a delete request holding just the ID, and a paged
 * search request. The members match the RFI_EXT04 contracts, but each class serializes under its
 * own contract name.
 */
using GSFunction.BussinessEntities;
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
	public class RFI_INT05Header
    {
        [DataMember]public int ID { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string Description { get; set; }
	}
    [DataContract]
	public class CreateRFI_INT05Req
	{
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string Description { get; set; }
	}
    [DataContract]
	public class UpdateRFI_INT05Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string Description { get; set; }
	}
    [DataContract]
	public class DeleteRFI_INT05Req
	{
        [DataMember]public int ID { get; set; }
	}
    [DataContract]
    public class RFI_INT05SearchRequest
    {
        
        [DataMember]
        public string Porder { get; set; }

        [DataMember]
        public int PageIndex { get; set; }

        [DataMember]
        public int PageSize { get; set; }
        
        [DataMember]
        public int ID { get; set; }
        
        /// <summary>
        /// Non-nullable, so a search request always carries a date, DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        public DateTime DueDate { get; set; }
        
        [DataMember]
        public string Description { get; set; }
    }
}
