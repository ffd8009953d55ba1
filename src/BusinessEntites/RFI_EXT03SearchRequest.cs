/*
 * Carries paging values plus ID and MoreInformationResponse filters for an RFI_EXT03 search; as a
 * data contract, only its DataMember properties are serialized.
 */
using GSFunction.BussinessEntities;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class RFI_EXT03SearchRequest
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
