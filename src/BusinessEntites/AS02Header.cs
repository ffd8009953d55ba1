/*
 * Data contract for one AS02 record, with its support type given both as SupportTypeId and as
 * SupportTypeName, and its files in two separate collections of Image and FilesHeader items.
 */
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class AS02Header
    {
        [DataMember]
        public int ID { get; set; }       

        [DataMember]
        public string UserName { get; set; }       

        [DataMember]
        public int SupportTypeId { get; set; }       

        [DataMember]
        public string Summary { get; set; }


        [DataMember]
        public string SupportTypeName { get; set; }

        [DataMember]
        public IEnumerable<Image> AS02FileList { get; set; }    

        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> AS02FileRespList { get; set; }
    }
}
