/*
 * Async contract for three parallel record sets, AS01, AS02 and AS03. Each has the same five
 * operations: list all, fetch one by int Id, create and update from request objects, and delete by
 * Id.
 */
using System.Threading.Tasks;
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using Quamenia.Services;
using Quamenia.Service.BusinessEntites;
using System.Runtime.Serialization.Json;

namespace Quamenia.Services
{
    public interface IASService
    {
        Task<IEnumerable<AS01Header>> GetAS01();
        Task<AS01Header> GetAS01(int Id);
        /// <summary>
        /// Create, update and delete report only a bool, so callers get no error detail.
        /// </summary>
        Task<bool> CreateAS01(CreateAS01Req Req);
        Task<bool> UpdateAS01(UpdateAS01Req Req);
        Task<bool> DeleteAS01(int Id);
        Task<IEnumerable<AS02Header>> GetAS02();
        Task<AS02Header> GetAS02(int Id);
        Task<bool> CreateAS02(CreateAS02Req Req);
        Task<bool> UpdateAS02(UpdateAS02Req Req);
        Task<bool> DeleteAS02(int Id);
        Task<IEnumerable<AS03Header>> GetAS03();
        Task<AS03Header> GetAS03(int Id);
        Task<bool> CreateAS03(CreateAS03Req Req);
        Task<bool> UpdateAS03(UpdateAS03Req Req);
        Task<bool> DeleteAS03(int Id);
    }
}
