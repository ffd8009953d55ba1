/*
 * Create request for TIS04 carrying only the TIPFeedBack string.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class CreateTIS04Req
    {
        [DataMember]
        public string TIPFeedBack { get; set; }
    }
}
