/*
 * Update request for an AS03 record with the same members as AS03Header: ID, support type, the
 * three notes and closure reason, each reference sent as both ID and name.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class UpdateAS03Req
    {
        [DataMember]
        public int ID { get; set; }       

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
