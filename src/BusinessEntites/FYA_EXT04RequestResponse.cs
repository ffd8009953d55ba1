/*
 * Declares the contracts for FYA_EXT04 records, which carry a DueDate and a Description: header
 * and update types that add ID, a create request without it, and a delete request holding only the
 * ID.
 */
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_EXT04Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
    [DataContract]
    public class CreateFYA_EXT04Req
    {
        /// <summary>
        /// DueDate deserializes as DateTime.MinValue when the sender leaves it out.
        /// </summary>
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
    [DataContract]
    public class UpdateFYA_EXT04Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
	[DataContract]
    public class DeleteFYA_EXT04Req
    {
    	[DataMember]
        public int ID { get; set; }
    }
}
