/*
 * Update request that pairs a nullable ID with a new TIPFeedBack string.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
    public class UpdateTIS04Req
    {
        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public string TIPFeedBack { get; set; }

    }
}
