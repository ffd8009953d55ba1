/*
 * Delete request that names a TIS01 record by int ID; an omitted ID arrives as 0.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
    public class DeleteTIS01Req
    {
        [DataMember]
        public int ID { get; set; }

    }
}
