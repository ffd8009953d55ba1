/*
 * Declares the asynchronous contract for five record sets, RFI_INT01 to RFI_INT05, each offering
 * read all, read one by int Id, create, update and delete. Reads return the set's Header type,
 * while writes take a per-set request type and report only a bool. Each set stands on its own,
 * with no shared state.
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
    /// <summary>
    /// Its members parallel those of IRFI_EXTService, yet every signature uses the INT types. A
    /// change to one interface's request or header types does not carry over to the other.
    /// </summary>
    public interface IRFI_INTService
    {
        #region GetRFI_INT01Service
        Task<IEnumerable<RFI_INT01Header>> GetRFI_INT01();
        Task<RFI_INT01Header> GetRFI_INT01(int Id);
        Task<bool> CreateRFI_INT01(CreateRFI_INT01Req Req);
        Task<bool> UpdateRFI_INT01(UpdateRFI_INT01Req Req);
        Task<bool> DeleteRFI_INT01(int Id);
        #endregion

        #region GetRFI_INT02Service
        Task<IEnumerable<RFI_INT02Header>> GetRFI_INT02();
        Task<RFI_INT02Header> GetRFI_INT02(int Id);
        Task<bool> CreateRFI_INT02(CreateRFI_INT02Req Req);
        Task<bool> UpdateRFI_INT02(UpdateRFI_INT02Req Req);
        Task<bool> DeleteRFI_INT02(int Id);
        #endregion

        #region RFI_INT03
        Task<IEnumerable<RFI_INT03Header>> GetRFI_INT03();
        Task<RFI_INT03Header> GetRFI_INT03(int Id);
        Task<bool> CreateRFI_INT03(CreateRFI_INT03Req Req);
        Task<bool> UpdateRFI_INT03(UpdateRFI_INT03Req Req);
        Task<bool> DeleteRFI_INT03(int Id);

        #endregion

        #region RFI_INT04
        Task<IEnumerable<RFI_INT04Header>> GetRFI_INT04();
        Task<RFI_INT04Header> GetRFI_INT04(int Id);
        Task<bool> CreateRFI_INT04(CreateRFI_INT04Req Req);
        Task<bool> UpdateRFI_INT04(UpdateRFI_INT04Req Req);
        Task<bool> DeleteRFI_INT04(int Id);
        #endregion

        #region RFI_INT05
        Task<IEnumerable<RFI_INT05Header>> GetRFI_INT05();
        Task<RFI_INT05Header> GetRFI_INT05(int Id);
        Task<bool> CreateRFI_INT05(CreateRFI_INT05Req Req);
        Task<bool> UpdateRFI_INT05(UpdateRFI_INT05Req Req);
        Task<bool> DeleteRFI_INT05(int Id);
        #endregion

    }


}
