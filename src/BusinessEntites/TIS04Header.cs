/*
 * A TIS04 record as a nullable ID plus its TIPFeedBack string.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class TIS04Header
    {
        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public string TIPFeedBack { get; set; }
    }
}
