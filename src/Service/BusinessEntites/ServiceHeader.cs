/*
 * Describes a configured service: an Id, a name, two link strings and a list of
 * ServiceParameterHeader pairs, each holding a ModelParameter and a QuameniaParameter name.
 * ICommonService creates, lists and deletes these records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Security.Cryptography;
using GSFunction.BussinessEntities;

namespace Quamenia.Service.BusinessEntites
{
    public class ServiceHeader
    {
        [DataMember]
        public int Id { get; set; }
        
        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public string SvcReqTmplLink { get; set; }
        
        [DataMember]
        public string SvcReqSubscLink { get; set; }

        /// <summary>
        /// Null until assigned, so adding to it on a new instance throws.
        /// </summary>
        [DataMember]
        public List<ServiceParameterHeader> ServiceParameters { get; set; }
    }

    public class ServiceParameterHeader
    {
        [DataMember]
        public string ModelParameter { get; set; }
        [DataMember]
        public string QuameniaParameter{ get; set; }
    }
}
