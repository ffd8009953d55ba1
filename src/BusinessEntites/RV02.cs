/*
 * Defines WCF data contracts for RV02 records: a header for reading, plus create, update, delete
 * and search requests. The header, create and update shapes have the same six members, so a member
 * added to one is missing from the other two until it is added there as well. FeedbackNedded and
 * RemediationPlanNedded are nullable, so null stays distinct from 0, while DueDate is a plain
 * DateTime.
 */
using System;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class RV02Header
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int? FeedbackNedded { get; set; }

        [DataMember]
        public string FeedbackDescription { get; set; }

        /// <summary>
        /// DueDate cannot be null; when it is left out of a message it reads DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DueDate { get; set; }

        [DataMember]
        public int? RemediationPlanNedded { get; set; }


        [DataMember]
        public string FeedbackNeddedName { get; set; }
    }

    [DataContract]
    public class CreateRV02Req
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int? FeedbackNedded { get; set; }

        [DataMember]
        public string FeedbackDescription { get; set; }

        [DataMember]
        public DateTime DueDate { get; set; }

        [DataMember]
        public int? RemediationPlanNedded { get; set; }


        [DataMember]
        public string FeedbackNeddedName { get; set; }
    }

    [DataContract]
    public class UpdateRV02Req
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int? FeedbackNedded { get; set; }

        [DataMember]
        public string FeedbackDescription { get; set; }

        [DataMember]
        public DateTime DueDate { get; set; }

        [DataMember]
        public int? RemediationPlanNedded { get; set; }


        [DataMember]
        public string FeedbackNeddedName { get; set; }
    }

    [DataContract]
    public class DeleteRV02Req
    {
        [DataMember]
        public int ID { get; set; }

    }
    [DataContract]

    public class RV02SearchRequest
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
        public int? FeedbackNedded { get; set; }
        [DataMember]
        public string FeedbackDescription { get; set; }
        /// <summary>
        /// Unlike the int? filters beside it, DueDate always has a value, so a search cannot
        /// express "no date" except through a value such as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public int? RemediationPlanNedded { get; set; }
    }
}
