/*
 * Maps an OData-style list response of attachment records for reading with Newtonsoft.Json. The
 * wrapper takes its context and count from the '@odata.'-prefixed keys through JsonProperty,
 * because those keys are not valid C# names, and the records themselves arrive in value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Quamenia.Service.BusinessEntites
{
    public class ServiceReqAttachResponse
    {
        [JsonProperty("@odata.context")]
        public string odatacontext { get; set; }

        [JsonProperty("@odata.count")]
        public int odatacount { get; set; }
        public List<AttachResponse> value { get; set; }

    }

    public class AttachResponse
    {
        public string AttachmentHost { get; set; }
        public string AttachmentPath { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public string ATTACHDESC { get; set; }
        public string LastModBy { get; set; }
        public DateTime LastModDateTime { get; set; }
        public string ATTACHNAME { get; set; }
        public string ParentLink_Category { get; set; }
        public string ParentLink_RecID { get; set; }
        /// <summary>
        /// Typed as object, so a null, a scalar or a nested JSON object all bind here without a
        /// fixed shape.
        /// </summary>
        public object ParentLink { get; set; }
        public string RecId { get; set; }
        /// <summary>
        /// Nullable, so a null size in the JSON reads as null instead of making deserialization
        /// throw.
        /// </summary>
        public int? AttachmentSize { get; set; }
        public bool Uploaded { get; set; }
        public bool ReadOnly { get; set; }
        public object URL { get; set; }
        public string SaveType { get; set; }
        public object DataRecId { get; set; }
    }
}
