using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// A stored VA02 record.
    /// </summary>
    [DataContract]
    public class VA02Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Feedback { get; set; }
    }
    /// <summary>
    /// Create form without ID; the service assigns it.
    /// </summary>
    [DataContract]
    public class CreateVA02Req
    {
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Feedback { get; set; }
    }
    /// <summary>
    /// Update carries the ID of the record to replace and every stored member.
    /// </summary>
    [DataContract]
    public class UpdateVA02Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Feedback { get; set; }
    }
}
