/*
 * Create request for an AS02 record: the members of AS02Header minus ID, including SupportTypeName
 * next to SupportTypeId and the two file collections, which may be left null.
 */
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class CreateAS02Req
    {   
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
