/*
 * Declares the asynchronous contract for five record sets, RFI_EXT01 to RFI_EXT05, each with the
 * same five operations: read all, read one by int Id, create, update and delete. Reads return each
 * set's Header type, while writes take a per-set request type and report only a bool. No state
 * links one set to another.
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
    /// Mirrors IRFI_INTService member for member but uses separate EXT types, so the two interfaces
    /// cannot stand in for each other. An implementer must supply all 25 members.
    /// </summary>
    public interface IRFI_EXTService
    {
        #region GetRFI_EXT01Service
        Task<IEnumerable<RFI_EXT01Header>> GetRFI_EXT01();
        Task<RFI_EXT01Header> GetRFI_EXT01(int Id);
        Task<bool> CreateRFI_EXT01(CreateRFI_EXT01Req Req);
        Task<bool> UpdateRFI_EXT01(UpdateRFI_EXT01Req Req);
        Task<bool> DeleteRFI_EXT01(int Id);
        #endregion

        #region GetRFI_EXT02Service
        Task<IEnumerable<RFI_EXT02Header>> GetRFI_EXT02();
        Task<RFI_EXT02Header> GetRFI_EXT02(int Id);
        Task<bool> CreateRFI_EXT02(CreateRFI_EXT02Req Req);
        Task<bool> UpdateRFI_EXT02(UpdateRFI_EXT02Req Req);
        Task<bool> DeleteRFI_EXT02(int Id);
        #endregion

        #region RFI_EXT03Service
        Task<IEnumerable<RFI_EXT03Header>> GetRFI_EXT03();
        Task<RFI_EXT03Header> GetRFI_EXT03(int Id);
        Task<bool> CreateRFI_EXT03(CreateRFI_EXT03Req Req);
        Task<bool> UpdateRFI_EXT03(UpdateRFI_EXT03Req Req);
        Task<bool> DeleteRFI_EXT03(int Id);
        #endregion

        #region RFI_EXT04Service
        Task<IEnumerable<RFI_EXT04Header>> GetRFI_EXT04();
        Task<RFI_EXT04Header> GetRFI_EXT04(int Id);
        Task<bool> CreateRFI_EXT04(CreateRFI_EXT04Req Req);
        Task<bool> UpdateRFI_EXT04(UpdateRFI_EXT04Req Req);
        Task<bool> DeleteRFI_EXT04(int Id);

        #endregion

        #region RFI_EXT05
        Task<IEnumerable<RFI_EXT05Header>> GetRFI_EXT05();
        Task<RFI_EXT05Header> GetRFI_EXT05(int Id);
        Task<bool> CreateRFI_EXT05(CreateRFI_EXT05Req Req);
        Task<bool> UpdateRFI_EXT05(UpdateRFI_EXT05Req Req);
        Task<bool> DeleteRFI_EXT05(int Id);
        #endregion

    }


}
