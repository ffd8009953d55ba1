/*
 * Lays out an asynchronous read-and-write contract in which reads return header objects and every
 * write (create, update or delete) returns only a Boolean task. Each single-record read and each
 * delete is keyed by an int Id, while creates and updates carry all their input in one request
 * object. A caller that needs the changed record after a write has to read it back through the
 * matching Get overload.
 */
using Quamenia.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    /// <summary>
    /// Ten record sets, TIS01 to TIS10, keep the five-member pattern. Every numbered set brings its
    /// own header type and its own create and update request types, which must come from
    /// Quamenia.BusinessEntites.
    /// </summary>
    public interface ITISService
    {
        /// <summary>
        /// The parameterless overload returns the whole TIS01 set as an enumerable of headers, and
        /// the Id overload beside it returns one header.
        /// </summary>
        Task<IEnumerable<TIS01Header>> GetTIS01();
        Task<TIS01Header> GetTIS01(int Id);
        /// <summary>
        /// Create takes no separate Id argument, so anything the new record needs travels inside
        /// CreateTIS01Req.
        /// </summary>
        Task<Boolean> CreateTIS01(CreateTIS01Req Req);
        /// <summary>
        /// Update receives only UpdateTIS01Req, whereas Delete below takes a bare int Id.
        /// </summary>
        Task<Boolean> UpdateTIS01(UpdateTIS01Req Req);
        Task<Boolean> DeleteTIS01(int Id);

        Task<IEnumerable<TIS02Header>> GetTIS02();
        Task<TIS02Header> GetTIS02(int Id);
        Task<Boolean> CreateTIS02(CreateTIS02Req Req);
        Task<Boolean> UpdateTIS02(UpdateTIS02Req Req);
        Task<Boolean> DeleteTIS02(int Id);

        Task<IEnumerable<TIS03Header>> GetTIS03();
        Task<TIS03Header> GetTIS03(int Id);
        Task<Boolean> CreateTIS03(CreateTIS03Req Req);
        Task<Boolean> UpdateTIS03(UpdateTIS03Req Req);
        Task<Boolean> DeleteTIS03(int Id);

        Task<IEnumerable<TIS04Header>> GetTIS04();
        Task<TIS04Header> GetTIS04(int Id);
        Task<Boolean> CreateTIS04(CreateTIS04Req Req);
        Task<Boolean> UpdateTIS04(UpdateTIS04Req Req);
        Task<Boolean> DeleteTIS04(int Id);

        Task<IEnumerable<TIS05Header>> GetTIS05();
        Task<TIS05Header> GetTIS05(int Id);
        Task<Boolean> CreateTIS05(CreateTIS05Req Req);
        Task<Boolean> UpdateTIS05(UpdateTIS05Req Req);
        Task<Boolean> DeleteTIS05(int Id);

        Task<IEnumerable<TIS06Header>> GetTIS06();
        Task<TIS06Header> GetTIS06(int Id);
        Task<Boolean> CreateTIS06(CreateTIS06Req Req);
        Task<Boolean> UpdateTIS06(UpdateTIS06Req Req);
        Task<Boolean> DeleteTIS06(int Id);

        Task<IEnumerable<TIS07Header>> GetTIS07();
        Task<TIS07Header> GetTIS07(int Id);
        Task<Boolean> CreateTIS07(CreateTIS07Req Req);
        Task<Boolean> UpdateTIS07(UpdateTIS07Req Req);
        Task<Boolean> DeleteTIS07(int Id);

        Task<IEnumerable<TIS08Header>> GetTIS08();
        Task<TIS08Header> GetTIS08(int Id);
        Task<Boolean> CreateTIS08(CreateTIS08Req Req);
        Task<Boolean> UpdateTIS08(UpdateTIS08Req Req);
        Task<Boolean> DeleteTIS08(int Id);

        Task<IEnumerable<TIS09Header>> GetTIS09();
        Task<TIS09Header> GetTIS09(int Id);
        Task<Boolean> CreateTIS09(CreateTIS09Req Req);
        Task<Boolean> UpdateTIS09(UpdateTIS09Req Req);
        Task<Boolean> DeleteTIS09(int Id);

        /// <summary>
        /// TIS10 closes the series, and its members mirror TIS01 with TIS10 types.
        /// </summary>
        Task<IEnumerable<TIS10Header>> GetTIS10();
        Task<TIS10Header> GetTIS10(int Id);
        Task<Boolean> CreateTIS10(CreateTIS10Req Req);
        Task<Boolean> UpdateTIS10(UpdateTIS10Req Req);
        Task<Boolean> DeleteTIS10(int Id);
    }
}
