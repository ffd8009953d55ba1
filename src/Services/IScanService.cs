/*
 * Declares the asynchronous contract for three record sets, Scan01 to Scan03, each read whole or
 * by int Id and changed through create, update and delete, which report only a bool.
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
    public interface IScanService
    {
        #region GetScan01Service
        Task<IEnumerable<Scan01Header>> GetScan01();
        Task<Scan01Header> GetScan01(int Id);
        Task<bool> CreateScan01(CreateScan01Req Req);
        Task<bool> UpdateScan01(UpdateScan01Req Req);
        /// <summary>
        /// Delete needs just the key, while create and update take their own request types; the
        /// same split holds for Scan02 and Scan03.
        /// </summary>
        Task<bool> DeleteScan01(int Id);
        #endregion

        #region GetScan02Service
        Task<IEnumerable<Scan02Header>> GetScan02();
        Task<Scan02Header> GetScan02(int Id);
        Task<bool> CreateScan02(CreateScan02Req Req);
        Task<bool> UpdateScan02(UpdateScan02Req Req);
        Task<bool> DeleteScan02(int Id);
        #endregion

        #region Scan03Service
        Task<IEnumerable<Scan03Header>> GetScan03();
        Task<Scan03Header> GetScan03(int Id);
        Task<bool> CreateScan03(CreateScan03Req Req);
        Task<bool> UpdateScan03(UpdateScan03Req Req);
        Task<bool> DeleteScan03(int Id);
        #endregion



    }

}
