/*
 * The smallest contract set here: each FYA_INT03 shape holds ID, MoreInformationResponse, or both.
 * Create lacks ID and delete lacks the text.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_INT03Header
    {
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// A string member, so a value the sender omits arrives as null.
        /// </summary>
        [DataMember]
        public string MoreInformationResponse { get; set; }
    }

    [DataContract]
    public class CreateFYA_INT03Req
    {
        [DataMember]
        public string MoreInformationResponse { get; set; }
    }
    [DataContract]
    public class UpdateFYA_INT03Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string MoreInformationResponse { get; set; }
    }
    [DataContract]
    public class DeleteFYA_INT03Req
    {
        [DataMember]
        public int ID { get; set; }
    }
}
