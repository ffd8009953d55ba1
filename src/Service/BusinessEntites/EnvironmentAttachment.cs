/*
 * Data contract types for file payloads: Image carries an id, raw bytes, a file name and a
 * category id, and GetFilesFPModel wraps a FilesHeader collection under a header name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Quamenia.Service.BusinessEntites
{
    [DataContract]
    public class Image
    {
        [DataMember]
        public int ImageID { get; set; }

        [DataMember]
        public Byte[] ImageContent { get; set; }
        
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public int CategoryID { get; set; }
    }

    [DataContract]
    public class GetFilesFPModel
    {
        /// <summary>
        /// Applies the default name only to objects created with new. DataContractSerializer skips
        /// constructors, so a deserialized instance keeps the payload's value, or null.
        /// </summary>
        public GetFilesFPModel()
        {
            FilesHeaderName = "UPLOAD_FILES";
        }

        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> FilesCollection { get; set; }

        [DataMember]
        public string FilesHeaderName {get; set;}
    }
}
