/*
 * Async contract for four record sets: FCR01, SendingCorrectiveActions, FCR02 and FCR03. Each
 * offers the same five operations: list all, fetch one by int Id, create and update from typed
 * request objects, and delete by Id.
 */
using System.Threading.Tasks;
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using Quamenia.Services;
using Quamenia.Service.BusinessEntites;
using System.Runtime.Serialization.Json;

namespace Quamenia.Services
{
    public interface IFCRService
    {
        Task<IEnumerable<FCR01Header>> GetFCR01();
        Task<FCR01Header> GetFCR01(int Id);
        /// <summary>
        /// Create, update and delete return bool, so false is the only failure signal this contract
        /// gives.
        /// </summary>
        Task<bool> CreateFCR01(CreateFCR01Req Req);
        Task<bool> UpdateFCR01(UpdateFCR01Req Req);
        Task<bool> DeleteFCR01(int Id);
        /// <summary>
        /// SendingCorrectiveActions follows the same five-operation shape as the numbered sets,
        /// with its own Header and request types.
        /// </summary>
        Task<IEnumerable<SendingCorrectiveActionsHeader>> GetSendingCorrectiveActions();
        Task<SendingCorrectiveActionsHeader> GetSendingCorrectiveActions(int Id);
        Task<bool> CreateSendingCorrectiveActions(CreateSendingCorrectiveActionsReq Req);
        Task<bool> UpdateSendingCorrectiveActions(UpdateSendingCorrectiveActionsReq Req);
        Task<bool> DeleteSendingCorrectiveActions(int Id);
        Task<IEnumerable<FCR02Header>> GetFCR02();
        Task<FCR02Header> GetFCR02(int Id);
        Task<bool> CreateFCR02(CreateFCR02Req Req);
        Task<bool> UpdateFCR02(UpdateFCR02Req Req);
        Task<bool> DeleteFCR02(int Id);
        Task<IEnumerable<FCR03Header>> GetFCR03();
        Task<FCR03Header> GetFCR03(int Id);
        Task<bool> CreateFCR03(CreateFCR03Req Req);
        Task<bool> UpdateFCR03(UpdateFCR03Req Req);
        Task<bool> DeleteFCR03(int Id);
    }
}
