/*
 * Create request for an AS03 record: the members of AS03Header minus ID, so the IDs and names of
 * the support type and the closure reason are sent together, unchecked against each other.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class CreateAS03Req
    {   
        [DataMember]
        public int SupportTypeId { get; set; }       

        [DataMember]
        public string AnalystNote { get; set; }       

        [DataMember]
        public string TeamLeaderNote { get; set; }       

        [DataMember]
        public int ClosureReasonId { get; set; }       

        [DataMember]
        public string ClosingNote { get; set; }


        [DataMember]
        public string SupportTypeName { get; set; }

        [DataMember]
        public string ClosureReasonName { get; set; }
    }
}
