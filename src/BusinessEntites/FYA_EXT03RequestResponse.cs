/*
 * Declares the contracts for FYA_EXT03 records, whose only payload is the RequestMoreInformation
 * string. The header and update types pair it with ID, create sends it alone, delete sends only
 * the ID, and search adds Porder and paging.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_EXT03Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string RequestMoreInformation { get; set; }
    }
    [DataContract]
    public class CreateFYA_EXT03Req
    {
        /// <summary>
        /// If a create request omits RequestMoreInformation, it deserializes as null, and
        /// CreateFYA_EXT03Req is left with no data at all.
        /// </summary>
        [DataMember]
        public string RequestMoreInformation { get; set; }
    }
    [DataContract]
    public class UpdateFYA_EXT03Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string RequestMoreInformation { get; set; }
    }
	[DataContract]
    public class DeleteFYA_EXT03Req
    {
    	[DataMember]
        public int ID { get; set; }
    }
	
	[DataContract]
    public class FYA_EXT03SearchRequest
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
        public string RequestMoreInformation { get; set; }
    }
}
