/*
 * Declares the asynchronous contract for two record sets, SM01 and SM02, each with list,
 * read-by-Id, create, update and delete operations, where writes report only a bool.
 */
using Quamenia.BusinessEntites;
using Microsoft.Azure.Functions.Worker;
using Microsoft.Azure.Functions.Worker.Http;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;

namespace Quamenia.Services
{
    public interface ISMService
    {
        #region SM01
        Task<IEnumerable<SM01Header>> GetSM01();
        Task<SM01Header> GetSM01(int Id);
        Task<bool> CreateSM01(CreateSM01Req Req);
        Task<bool> UpdateSM01(UpdateSM01Req Req);
        Task<bool> DeleteSM01(int Id);
        #endregion

        #region SM02
        Task<IEnumerable<SM02Header>> GetSM02();
        /// <summary>
        /// Passing an int selects this single-record overload over the parameterless GetSM02().
        /// </summary>
        Task<SM02Header> GetSM02(int Id);
        Task<bool> CreateSM02(CreateSM02Req Req);
        Task<bool> UpdateSM02(UpdateSM02Req Req);
        Task<bool> DeleteSM02(int Id);
        #endregion
    }


}
