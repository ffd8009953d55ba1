/*
 * Defines WCF data contracts for RV03 records: a header plus create, update, delete and search
 * requests with the same note and closure-reason fields. ClosureReasonId is a plain int, and
 * ClosureReasonName travels alongside it with nothing here tying the two together. The search
 * request drops ClosureReasonName and adds paging and sort fields.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class RV03Header
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string AnalystNote { get; set; }

        [DataMember]
        public string TeamLeaderNote { get; set; }

        /// <summary>
        /// A plain int, so an omitted reason reads 0 rather than null, and a receiver cannot tell
        /// "not sent" from an explicit 0.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }

        [DataMember]
        public string ClosingNote { get; set; }

        [DataMember]
        public string ClosureReasonName { get; set; }
    }
    [DataContract]
    public class CreateRV03Req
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
    }
    [DataContract]
    public class UpdateRV03Req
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
    }
    [DataContract]
    public class DeleteRV03Req
    {
        [DataMember]
        public int ID { get; set; }

    }
    [DataContract]

    public class RV03SearchRequest
    {
        /// <summary>
        /// Porder starts null; deserialization skips this initializer, so an omitted Porder is null
        /// anyway.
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
