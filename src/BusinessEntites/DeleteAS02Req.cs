/*
 * Delete request that carries only the ID of the AS02 record.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class DeleteAS02Req
    {
        [DataMember]
        public int ID { get; set; }
    }
}
