/*
 * Defines the RFI_EXT04 data contracts: a header with ID, DueDate and Description, create and
 * update requests that differ only by the ID, a delete request holding just the ID, and a paged
 * search request. Each contract and member is serialized under its class or property name, so
 * renaming one changes the wire format.
 */
using GSFunction.BussinessEntities;
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
	public class RFI_EXT04Header
    {
        [DataMember]public int ID { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string Description { get; set; }
	}
    [DataContract]
	public class CreateRFI_EXT04Req
	{
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string Description { get; set; }
	}
    [DataContract]
	public class UpdateRFI_EXT04Req
	{
        [DataMember]public int ID { get; set; }
        [DataMember]public DateTime DueDate { get; set; }
        [DataMember]public string Description { get; set; }
	}
    [DataContract]
	public class DeleteRFI_EXT04Req
	{
        [DataMember]public int ID { get; set; }
	}
    [DataContract]
    public class RFI_EXT04SearchRequest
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
        /// A non-nullable DateTime, so an unset value is serialized as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DueDate { get; set; }
        
        [DataMember]
        public string Description { get; set; }
    }
}
