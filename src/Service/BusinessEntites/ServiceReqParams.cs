/*
 * Maps an OData-style list response and the full parameter record of a service request, for
 * reading with Newtonsoft.Json. The response wrapper takes its context and count from the
 * '@odata.'-prefixed keys through JsonProperty, because those keys are not valid C# names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Quamenia.Service.BusinessEntites
{
    public class ServiceReqParamsResponse
    {
        [JsonProperty("@odata.context")]
        public string odatacontext { get; set; }
        [JsonProperty("@odata.count")]
        public int odatacount { get; set; }
        public List<ParamsRecID> value { get; set; }
    }

    /// <summary>
    /// Keeps only the parent record ID. Newtonsoft.Json skips JSON keys that have no matching
    /// property by default, so a full parameter record still reads into this class.
    /// </summary>
    public class ParamsRecID
    {
        public string ParentLink_RecID { get; set; }
    }

    /// <summary>
    /// Mirrors a complete parameter record. IDs, audit fields, name and value are strings, and the
    /// many link and price fields are object, so any JSON value binds to them.
    /// </summary>
    public class ServiceReqParams
    {
        public string RecId { get; set; }
        /// <summary>
        /// DateTime is not nullable, so a null date in the JSON makes deserialization throw instead
        /// of reading as empty.
        /// </summary>
        public DateTime LastModDateTime { get; set; }
        public string LastModBy { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public string ParentLink_Category { get; set; }
        public string ParentLink_RecID { get; set; }
        public object ParentLink { get; set; }
        public string ParameterName { get; set; }
        public string ParameterValue { get; set; }
        public object DisplayType { get; set; }
        public object ParameterPrice { get; set; }
        /// <summary>
        /// A missing ReadOnly key leaves false, the default for bool.
        /// </summary>
        public bool ReadOnly { get; set; }
        public object ParameterLink_Category { get; set; }
        public object ParameterLink_RecID { get; set; }
        public object ParameterLink { get; set; }
        public object SvcReqTmplParamLink_Category { get; set; }
        public object SvcReqTmplParamLink_RecID { get; set; }
        public object SvcReqTmplParamLink { get; set; }
        public object ParameterDisplayValue { get; set; }
        public object RecurrentPrice_Currency { get; set; }
        public object RecurrentPrice_CurrencyValid { get; set; }
        public object RecurrentPrice { get; set; }
        public object RecurrentPeriod { get; set; }
        public object PriceItemPriceLink_Category { get; set; }
        public object PriceItemPriceLink_RecID { get; set; }
        public object PriceItemPriceLink { get; set; }
        public object PriceItemRecurringPriceLink_Category { get; set; }
        public object PriceItemRecurringPriceLink_RecID { get; set; }
        public object PriceItemRecurringPriceLink { get; set; }
        public object Price_Currency { get; set; }
        public object Price_CurrencyValid { get; set; }
        public object Price { get; set; }
        public object PriceVarianceLink_Category { get; set; }
        public object PriceVarianceLink_RecID { get; set; }
        public object PriceVarianceLink { get; set; }
        public object RecurrenceType { get; set; }
        public object PriceVarianceRecurringPriceLink_Category { get; set; }
        public object PriceVarianceRecurringPriceLink_RecID { get; set; }
        public object PriceVarianceRecurringPriceLink { get; set; }
        public object EntityLink_Category { get; set; }
        public object EntityLink_RecID { get; set; }
        public object EntityLink { get; set; }
        public object ReadOnlyExpression { get; set; }
    }
}
