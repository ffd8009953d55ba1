/*
 * Wraps calls to a remote OData business-object service through the static GSHttpQuameNia helpers,
 * and keeps a local ServiceHeader list in the ServiceHeaderJson table through JsonFunction. Query
 * methods build relative URLs by string concatenation. Values placed inside quoted filter literals
 * go through EscapeODataLiteral, while link and filter fragments are appended exactly as the
 * caller passes them. The ServiceHeader methods follow the same pattern as the AS services:
 * whole-table reads sorted by Id, lock-held creates that take the next Id, and transaction-scoped
 * deletes that turn exceptions into false.
 */
using Quamenia.Service;
using Quamenia.Service.BusinessEntites;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    public class CommonService : ICommonService
    {
        #region "New Pull and My servicereqs"
        /// <summary>
        /// Forwards a caller-described request to ExecuteHttp and returns the response as a string.
        /// No URL is built here.
        /// </summary>
        public async Task<String> PostMan(PostManParamHeader postManParam)
        {
            return await GSHttpQuameNia.ExecuteHttp<String>(postManParam);
        }
        public async Task<BusinessObjectHeader> Getbusinessobject()
        {
            return await GSHttpQuameNia.GetHttp<BusinessObjectHeader>("odata/businessobject/incidents");
        }
        /// <summary>
        /// Returns service requests whose Subject equals ServiceName, newest ServiceReqNumber
        /// first. A name such as Site's VPN becomes the literal 'Site''s VPN'.
        /// </summary>
        public async Task<ServiceReqResponse> GetServicereqs(string ServiceName)
        {
            return await GSHttpQuameNia.GetHttp<ServiceReqResponse>("odata/businessobject/servicereqs?$orderby=ServiceReqNumber desc &$filter=Subject eq '" + EscapeODataLiteral(ServiceName) + "'&$ ");
        }
        /// <summary>
        /// Link is appended after the question mark unchanged, so it must already be a complete,
        /// encoded OData query string.
        /// </summary>
        public async Task<EmployeeResponse> GetEmployee(string Link)
        {
            return await GSHttpQuameNia.GetHttp<EmployeeResponse>("odata/businessobject/Employees?"+ Link);
        }
        /// <summary>
        /// Selects only ParentLink_RecID. FilterLink is used verbatim as the $filter expression, so
        /// any quoting inside it is the caller's job.
        /// </summary>
        public async Task<ServiceReqParamsResponse> GetServicereqsParams(string FilterLink)
        {
            return await GSHttpQuameNia.GetHttp<ServiceReqParamsResponse>("odata/businessobject/servicereqparams?$select=ParentLink_RecID&$filter=" + FilterLink);
        }

        public async Task<ServiceReqResponse> GetServicereqsLink(string Link)
        {
            return await GSHttpQuameNia.GetHttp<ServiceReqResponse>("odata/businessobject/servicereqs?"+Link);
        }


        /// <summary>
        /// FilterLink follows the quoted Subject clause after one space and is not escaped. It must
        /// be empty or begin with an OData logical operator such as and.
        /// </summary>
        public async Task<ServiceReqResponse> GetServicereqs(string ServiceName, string FilterLink)
        {
            return await GSHttpQuameNia.GetHttp<ServiceReqResponse>("odata/businessobject/servicereqs?$orderby=ServiceReqNumber desc &$filter=Subject eq '" + EscapeODataLiteral(ServiceName) + "' " +FilterLink + "&$ ");
        }
       

        public async Task<ServiceReqResponse> GetServicereqsByRecId(string RecId)
        {
            return await GSHttpQuameNia.GetHttp<ServiceReqResponse>("odata/businessobject/servicereqs?$filter=RecId eq '" + EscapeODataLiteral(RecId) + "'");
        }
        /// <summary>
        /// Lists attachments whose ParentLink_RecID equals the given service request RecId, with
        /// the id escaped as a quoted literal.
        /// </summary>
        public async Task<ServiceReqAttachResponse> GetServicereqsAttachByRecId(string RecId)
        {
            return await GSHttpQuameNia.GetHttp<ServiceReqAttachResponse>("odata/businessobject/Attachments?$filter=ParentLink_RecID eq '" + EscapeODataLiteral(RecId) + "'");
        }
        /// <summary>
        /// Downloads the attachment content as bytes. RecId goes into the query string without
        /// quoting or escaping, so it must already be URL-safe.
        /// </summary>
        public async Task<byte[]> GetAttachById(string RecId)
        {

            return await GSHttpQuameNia.GetHttpFile("rest/Attachment?ID=" + RecId);
        }
        /// <summary>
        /// Sends the request object to the servicereqs collection through RequestHttp. The same
        /// helper serves the Employees and servicereqparams calls below, each with its own path.
        /// </summary>
        public async Task<ServiceResponse> Servicereqs(ServiceRequestHeader serviceRequest)
        {
            return await GSHttpQuameNia.RequestHttp<ServiceResponse>(serviceRequest, "odata/businessobject/servicereqs");
        }
        public async Task<EmployeeResponse> CreateEmployee(EmployeeRequest request)
        {
            return await GSHttpQuameNia.RequestHttp<EmployeeResponse>(request, "odata/businessobject/Employees");
        }
        public async Task<ServiceResponseParams> ServiceReqsParams(ServiceRequesParamstHeader serviceRequest)
        {
            return await GSHttpQuameNia.RequestHttp<ServiceResponseParams>(serviceRequest, "odata/businessobject/servicereqparams");
        }
        /// <summary>
        /// Sends prepared multipart form content to rest/Attachment. The helper returns a list of
        /// AttachmentResponse rather than a single response.
        /// </summary>
        public async Task<List<AttachmentResponse>> ServiceReqsParamsAttach(MultipartFormDataContent serviceRequest)
        {
            return await GSHttpQuameNia.RequestHttpForm<AttachmentResponse>(serviceRequest, "rest/Attachment");
        }

        /// <summary>
        /// Doubles each single quote, which is how OData embeds one inside a quoted string literal:
        /// a'b becomes a''b. Null passes through as null, and concatenation then renders it as the
        /// empty literal ''.
        /// </summary>
        private static string EscapeODataLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Service Headers DB
        /// </summary>
        /// <returns></returns>


        public async Task<IEnumerable<ServiceHeader>> GetServiceHeaders()
        {
            // The table is sorted by Id once loaded. A null table makes OrderBy throw.
            var datalist = (await (JsonFunction.GetCustomTableExt<ServiceHeader>("ServiceHeaderJson")));
            return datalist.OrderBy(x => x.Id);
        }


        /// <summary>
        /// Removes headers whose Id matches, inside a transaction scope. It returns
        /// RemoveCustomTable's flag, or false on any exception.
        /// </summary>
        public async Task<bool> DeleteServiceHeader(int ID)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<ServiceHeader, bool>> uExp = (x) => x.Id == ID;

                    bool bresult = await JsonFunction.RemoveCustomTable("ServiceHeaderJson", uExp);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Only ServiceName, the two link fields and ServiceParameters are copied from Req. Any Id
        /// that Req carries is ignored and replaced by the current maximum plus one, or by 1 when
        /// the table is null or empty.
        /// </summary>
        public async Task<bool> CreateServiceHeaders(ServiceHeader Req)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var data = await JsonFunction.GetCustomTableExt<ServiceHeader>("ServiceHeaderJson");
                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        ID = data.Max(x => x.Id) + 1;
                    }
                    var item = new ServiceHeader
                    {
                        Id = ID,
                        ServiceName = Req.ServiceName,
                        SvcReqSubscLink = Req.SvcReqSubscLink,
                        SvcReqTmplLink = Req.SvcReqTmplLink,
                        ServiceParameters = Req.ServiceParameters,

                    };
                    bool bresult = await JsonFunction.InsertCustomTableExt<ServiceHeader>("ServiceHeaderJson", item);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        #endregion
    }
}
