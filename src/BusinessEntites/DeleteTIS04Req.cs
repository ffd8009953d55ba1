/*
 * Delete request that names a TIS04 record by int ID; an omitted ID arrives as 0.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
    public class DeleteTIS04Req
    {
        [DataMember]
        public int ID { get; set; }

    }
}
