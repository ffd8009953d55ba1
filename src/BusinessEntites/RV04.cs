/*
 * Defines WCF data contracts for RV04 records, each pairing a UserID, feedback text and a
 * remediation due date with two file lists. The header and the create and update requests have the
 * same six members; delete needs only ID, and search swaps the file lists for paging and sort
 * fields. Only [DataMember] properties cross the wire, each under its property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class RV04Header
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string Feedback { get; set; }

        /// <summary>
        /// Non-nullable DateTime: a message without it yields DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime RemediationDueDate { get; set; }

        [DataMember]
        public IEnumerable<Image> RV04FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> RV04FileRespList { get; set; } //response list
    }

    [DataContract]
    public class CreateRV04Req
    {
        /// <summary>
        /// Unlike the Scan create requests, this create request carries an ID member.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string Feedback { get; set; }

        [DataMember]
        public DateTime RemediationDueDate { get; set; }

        [DataMember]
        public IEnumerable<Image> RV04FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> RV04FileRespList { get; set; } //response list
    }

    [DataContract]
    public class UpdateRV04Req
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string Feedback { get; set; }

        [DataMember]
        public DateTime RemediationDueDate { get; set; }

        [DataMember]
        public IEnumerable<Image> RV04FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> RV04FileRespList { get; set; } //response list
    }

    [DataContract]
    public class DeleteRV04Req
    {
        [DataMember]
        public int ID { get; set; }

    }
    [DataContract]

    public class RV04SearchRequest
    {
        [DataMember]
        public string Porder { get; set; } = null;
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }

        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string Feedback { get; set; }
        /// <summary>
        /// In a search this date is never empty: an omitted value arrives as DateTime.MinValue,
        /// just as omitted ID and UserID arrive as 0.
        /// </summary>
        [DataMember]
        public DateTime RemediationDueDate { get; set; }
    }
}
