/*
 * Declares an asynchronous contract over three numbered record sets, VA01 to VA03, each listed
 * whole or fetched by int Id and changed through create, update and delete calls that return a
 * Boolean task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quamenia.BusinessEntites;

namespace Quamenia.Services
{
    public interface IVAService
    {
        Task<IEnumerable<VA01Header>> GetVA01();
        Task<VA01Header> GetVA01(int Id);
        Task<Boolean> CreateVA01(CreateVA01Req Req);
        Task<Boolean> UpdateVA01(UpdateVA01Req Req);
        Task<Boolean> DeleteVA01(int Id);

        Task<IEnumerable<VA02Header>> GetVA02();
        Task<VA02Header> GetVA02(int Id);
        Task<Boolean> CreateVA02(CreateVA02Req Req);
        Task<Boolean> UpdateVA02(UpdateVA02Req Req);
        Task<Boolean> DeleteVA02(int Id);

        /// <summary>
        /// VA03 is the last set, and its five members keep the order used above.
        /// </summary>
        Task<IEnumerable<VA03Header>> GetVA03();
        Task<VA03Header> GetVA03(int Id);
        Task<Boolean> CreateVA03(CreateVA03Req Req);
        Task<Boolean> UpdateVA03(UpdateVA03Req Req);
        Task<Boolean> DeleteVA03(int Id);
    }
}
