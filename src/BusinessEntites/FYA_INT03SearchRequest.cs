/*
 * FYA_INT03 search values: Porder, PageIndex and PageSize plus the ID and MoreInformationResponse
 * members of FYA_INT03Header.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_INT03SearchRequest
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
