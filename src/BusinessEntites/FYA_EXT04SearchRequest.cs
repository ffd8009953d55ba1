/*
 * Carries search criteria and paging values for FYA_EXT04 lookups. Every property is a DataMember,
 * so all of them are serialized, and any the sender leaves unset arrive at their default values.
 */
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_EXT04SearchRequest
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
        public DateTime DueDate { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
