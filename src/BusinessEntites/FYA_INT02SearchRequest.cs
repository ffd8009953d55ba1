/*
 * FYA_INT02 search values: Porder, PageIndex and PageSize, followed by the same ID and four text
 * fields as FYA_INT02Header, so every header member has a matching member here.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_INT02SearchRequest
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
