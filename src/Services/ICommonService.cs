/*
 * Async contract in three regions: request and response calls grouped as Postman Test, database
 * calls for ServiceHeader records, and service request lookups by name, filter link, link or
 * RecId. These lookups return typed responses, attachment details or raw attachment bytes.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Security.Cryptography;
using Quamenia.Service.BusinessEntites;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using GSFunction;

namespace Quamenia.Services
{
    public interface ICommonService
    {
    #region "Postman Test"
        Task<string> PostMan(PostManParamHeader postManParam);
        Task<BusinessObjectHeader> Getbusinessobject();
        Task<ServiceResponse> Servicereqs(ServiceRequestHeader serviceRequest);
        Task<ServiceResponseParams> ServiceReqsParams(ServiceRequesParamstHeader serviceRequest);
        /// <summary>
        /// Takes a ready-built multipart form body, so the caller assembles file parts and fields
        /// before the call and gets back a list of AttachmentResponse.
        /// </summary>
        Task<List<AttachmentResponse>> ServiceReqsParamsAttach(System.Net.Http.MultipartFormDataContent serviceRequest);
        Task<EmployeeResponse> GetEmployee(string Link);
        Task<EmployeeResponse> CreateEmployee(EmployeeRequest request);
    #endregion
    #region "DB Call"
        Task<IEnumerable<ServiceHeader>> GetServiceHeaders();
        Task<bool> CreateServiceHeaders(ServiceHeader Req);
    #endregion

    #region "ServiceReqs"
        Task<ServiceReqResponse> GetServicereqs(string ServiceName);
        /// <summary>
        /// Same as the single-argument overload plus a filter link; both return ServiceReqResponse.
        /// </summary>
        Task<ServiceReqResponse> GetServicereqs(string ServiceName, string FilterLink);
        #region Get 
        Task<ServiceReqResponse> GetServicereqsLink(string Link);
        Task<ServiceReqParamsResponse> GetServicereqsParams(string FilterLink);
        Task<ServiceReqResponse> GetServicereqsByRecId(string RecId);
        Task<ServiceReqAttachResponse> GetServicereqsAttachByRecId(string RecId);
        Task<byte[]> GetAttachById(string RecId);
        /// <summary>
        /// Removes a ServiceHeader by its int Id despite sitting in the Get region, and reports
        /// success only as a bool.
        /// </summary>
        Task<bool> DeleteServiceHeader(int ID);
        #endregion
    #endregion
    }
}
