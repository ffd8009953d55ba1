/*
 * Wraps a list response of ServiceReq records with the OData context and count, plus an
 * attachResponse list of AttachResponse items held alongside them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Quamenia.Service.BusinessEntites
{
    public class ServiceReqResponse
    {
        [JsonProperty("@odata.context")]
        public string odatacontext { get; set; }

        [JsonProperty("@odata.count")]
        public int odatacount { get; set; }
        public List<ServiceReq> value { get; set; }
        public List<AttachResponse> attachResponse { get; set; }
    }
}
