/*
 * Defines WCF data contracts for Scan03 records, which hold analyst, team-leader and closing
 * notes, a closure reason by ID and by name, and two file lists. The member set repeats RV03's and
 * adds the file lists. The header and update request carry ID, the create request does not, and
 * the search request drops the name and file lists in favour of paging and sort fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class Scan03Header
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string AnalystNote { get; set; }

        [DataMember]
        public string TeamLeaderNote { get; set; }

        /// <summary>
        /// Plain int: an omitted reason reads 0, not null.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }

        [DataMember]
        public string ClosingNote { get; set; }

        /// <summary>
        /// ClosureReasonName travels alongside ClosureReasonId and nothing in this class derives
        /// one from the other, so ClosureReasonId 3 can arrive beside any name.
        /// </summary>
        [DataMember]
        public string ClosureReasonName { get; set; }
        [DataMember]
        public IEnumerable<Image> Scan03FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> Scan03FileRespList { get; set; } //response list
    }
    [DataContract]
    public class CreateScan03Req
    {
        /// <summary>
        /// No ID here, unlike UpdateScan03Req below, so the create contract cannot name which
        /// record it targets.
        /// </summary>
        [DataMember]
        public string AnalystNote { get; set; }

        [DataMember]
        public string TeamLeaderNote { get; set; }

        [DataMember]
        public int ClosureReasonId { get; set; }

        [DataMember]
        public string ClosingNote { get; set; }

        [DataMember]
        public string ClosureReasonName { get; set; }
        [DataMember]
        public IEnumerable<Image> Scan03FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> Scan03FileRespList { get; set; } //response list
    }
    [DataContract]
    public class UpdateScan03Req
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string AnalystNote { get; set; }

        [DataMember]
        public string TeamLeaderNote { get; set; }

        [DataMember]
        public int ClosureReasonId { get; set; }

        [DataMember]
        public string ClosingNote { get; set; }

        [DataMember]
        public string ClosureReasonName { get; set; }
        [DataMember]
        public IEnumerable<Image> Scan03FileList { get; set; } //crate list
        [DataMember]
        public IEnumerable<FilesHeader> Scan03FileRespList { get; set; } //response list
    }
    [DataContract]
    public class DeleteScan03Req
    {
        [DataMember]
        public int ID { get; set; }

    }
    [DataContract]

    public class Scan03SearchRequest
    {
        /// <summary>
        /// Porder starts null; deserialization skips the initializer, so an omitted Porder is null
        /// either way.
        /// </summary>
        [DataMember]
        public string Porder { get; set; } = null;
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }

        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }

    }
}
