/*
 * Declares the asynchronous contract for four record sets, RV01 to RV04, each read as a whole or
 * by int Id and written through create, update and delete, which report only a bool.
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
    public interface IRVService
    {
        #region RV01
        Task<IEnumerable<RV01Header>> GetRV01();
        Task<RV01Header> GetRV01(int Id);
        /// <summary>
        /// Create returns no key or record, so a caller needing the stored Id must read the set
        /// again with GetRV01(); RV02 to RV04 follow the same shape.
        /// </summary>
        Task<bool> CreateRV01(CreateRV01Req Req);
        Task<bool> UpdateRV01(UpdateRV01Req Req);
        Task<bool> DeleteRV01(int Id);
        #endregion

        #region RV02
        Task<IEnumerable<RV02Header>> GetRV02();
        Task<RV02Header> GetRV02(int Id);
        Task<bool> CreateRV02(CreateRV02Req Req);
        Task<bool> UpdateRV02(UpdateRV02Req Req);
        Task<bool> DeleteRV02(int Id);
        #endregion

        #region RV03
        Task<IEnumerable<RV03Header>> GetRV03();
        Task<RV03Header> GetRV03(int Id);
        Task<bool> CreateRV03(CreateRV03Req Req);
        Task<bool> UpdateRV03(UpdateRV03Req Req);
        Task<bool> DeleteRV03(int Id);
        #endregion

        #region RV04
        Task<IEnumerable<RV04Header>> GetRV04();
        Task<RV04Header> GetRV04(int Id);
        Task<bool> CreateRV04(CreateRV04Req Req);
        Task<bool> UpdateRV04(UpdateRV04Req Req);
        Task<bool> DeleteRV04(int Id);
        #endregion


    }


}
