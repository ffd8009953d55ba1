/*
 * Provides listing, lookup, create, update and delete operations for five record kinds, each kept
 * in its own named JSON table that is read and written through JsonFunction. Reads load the whole
 * table and then sort or filter it in memory. Every write runs inside an ambient TransactionScope
 * that follows the awaits. Creates also hold the lock from JsonFunction.LockTables while they read
 * the current highest ID and insert the new record, so the ID is chosen and used under one lock.
 * An exception thrown inside a write's try block becomes a false result, and the scope is then
 * disposed without being completed.
 */
using GSFunction;
using Quamenia.BusinessEntites;
using Quamenia.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using System.Transactions;

namespace Quamenia.Services
{
    /// <summary>
    /// The five groups of methods share one pattern and differ only in table name, record type and
    /// which request fields are copied, so a change to that pattern usually has to be repeated in
    /// all five groups.
    /// </summary>
    public class RFI_EXTService : IRFI_EXTService
    {
        /// <summary>
        /// Returns the whole first table sorted ascending by ID. OrderBy is deferred, so the sort
        /// runs when the caller enumerates the result.
        /// </summary>
        public async Task<IEnumerable<RFI_EXT01Header>> GetRFI_EXT01()
        {
            List<RFI_EXT01Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT01Header>("RFI_EXT01Json");
            return data.OrderBy(x => x.ID);
        }
        public async Task<RFI_EXT01Header> GetRFI_EXT01(int ID)
        {
            List<RFI_EXT01Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT01Header>("RFI_EXT01Json");
            // FirstOrDefault returns null when no record has this ID. If the same ID were stored
            // twice, the first one in stored order is returned.
            return data.FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// The ID is never taken from the request; it is computed below. The result is whatever the
        /// insert reports, or false if anything inside the try throws.
        /// </summary>
        public async Task<bool> CreateRFI_EXT01(CreateRFI_EXT01Req Req)
        {
            // TransactionScopeAsyncFlowOption.Enabled lets the ambient transaction follow the
            // awaits below; without it, disposing the scope after an await can fail because the
            // continuation may resume on another thread. The lock is taken after the scope is
            // created and released before the scope is disposed.
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    // Reading the table while the lock is held stops another create from picking
                    // the same next ID between this read and the insert below.
                    List<RFI_EXT01Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT01Header>("RFI_EXT01Json");
                    // 1 is kept for a table that comes back null or with no records.
                    var id = 1;
                    if (data != null)
                    {
                        if(data.Count > 0)
                        {
                            // Example: stored IDs 1, 2 and 5 give 6. IDs freed by deleting records
                            // in the middle are not reused, but a freed top ID is. After removing
                            // 5, the next create gets 3.
                            id = data.Max(x => x.ID) + 1;
                        }
                    }
                    
                    // The request fields are copied one by one. A field added to the record type
                    // must also be added here and in the matching update.
                    RFI_EXT01Header item = new RFI_EXT01Header
                    {
                        ID = id,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        AssignedEntitesId = Req.AssignedEntitesId,
                        Summary = Req.Summary,
                        CreatedDate = Req.CreatedDate,
                        Description = Req.Description,
                        DueDate = Req.DueDate,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId
                    };
                    // The insert runs while the lock from LockTables is still held, so it uses the
                    // ID computed above.
                    var re = await JsonFunction.InsertCustomTableExt<RFI_EXT01Header>("RFI_EXT01Json", item);
                    // Complete is reached whenever the insert returns, even when it returns false.
                    // Only an exception skips it and leaves the scope uncompleted when it is
                    // disposed.
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    // The exception is discarded, so callers see only false and get no details.
                    return false;
                }
            }
        }
        /// <summary>
        /// Replaces the record matching Req.ID with one built entirely from the request. Nothing is
        /// merged with the stored values here. Unlike create, it takes no table lock.
        /// </summary>
        public async Task<bool> UpdateRFI_EXT01(UpdateRFI_EXT01Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The lambda captures Req, so the match is on Req.ID as it is when
                    // JsonFunction evaluates the filter.
                    Expression<Func<RFI_EXT01Header, bool>> filter = (x => x.ID == Req.ID);

                    RFI_EXT01Header item = new RFI_EXT01Header
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        AssignedEntitesId = Req.AssignedEntitesId,
                        Summary = Req.Summary,
                        CreatedDate = Req.CreatedDate,
                        Description = Req.Description,
                        DueDate = Req.DueDate,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId
                    };

                    // The store's boolean result is passed straight back to the caller.
                    var re = await JsonFunction.UpdateCustomTable<RFI_EXT01Header>("RFI_EXT01Json", filter, item);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Removes whatever JsonFunction matches with the filter x.ID == ID. Removing the record
        /// with the highest ID lets the next create reuse that number.
        /// </summary>
        public async Task<bool> DeleteRFI_EXT01(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RFI_EXT01Header, bool>> filter = (x => x.ID == ID);

                    var re = await JsonFunction.RemoveCustomTable<RFI_EXT01Header>("RFI_EXT01Json", filter);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Same listing as for the first kind, sorted by ID over the second table.
        /// </summary>
        public async Task<IEnumerable<RFI_EXT02Header>> GetRFI_EXT02()
        {
            List<RFI_EXT02Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT02Header>("RFI_EXT02Json");
            return data.OrderBy(x => x.ID);
        }
        /// <summary>
        /// Gives null when the ID is absent from the second table.
        /// </summary>
        public async Task<RFI_EXT02Header> GetRFI_EXT02(int ID)
        {
            List<RFI_EXT02Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT02Header>("RFI_EXT02Json");
            return data.FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// Same ID rule as the first create: 1 for an empty table, otherwise the highest ID plus
        /// one, computed and inserted under the table lock.
        /// </summary>
        public async Task<bool> CreateRFI_EXT02(CreateRFI_EXT02Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    List<RFI_EXT02Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT02Header>("RFI_EXT02Json");
                    var id = 1;
                    if (data != null)
                    {
                        if(data.Count > 0)
                        {
                            id = data.Max(x => x.ID) + 1;
                        }
                    }
                    
                    // Only UserID, Feedback and RequestMoreInformation come from the request. The
                    // ID is the one just computed.
                    RFI_EXT02Header item = new RFI_EXT02Header
                    {
                        ID = id,
                        UserID = Req.UserID,
                        Feedback = Req.Feedback,
                        RequestMoreInformation = Req.RequestMoreInformation
                    };
                    // If the insert reports false, the scope is still completed and false is
                    // returned.
                    var re = await JsonFunction.InsertCustomTableExt<RFI_EXT02Header>("RFI_EXT02Json", item);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Overwrites the second-kind record matching Req.ID, without taking the lock used by
        /// create.
        /// </summary>
        public async Task<bool> UpdateRFI_EXT02(UpdateRFI_EXT02Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RFI_EXT02Header, bool>> filter = (x => x.ID == Req.ID);

                    // The record carries the same three fields as in create, but its ID comes from
                    // Req.ID instead of being computed.
                    RFI_EXT02Header item = new RFI_EXT02Header
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        Feedback = Req.Feedback,
                        RequestMoreInformation = Req.RequestMoreInformation
                    };

                    var re = await JsonFunction.UpdateCustomTable<RFI_EXT02Header>("RFI_EXT02Json", filter, item);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Deletes from the second table by ID. Any exception inside the try gives false.
        /// </summary>
        public async Task<bool> DeleteRFI_EXT02(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RFI_EXT02Header, bool>> filter = (x => x.ID == ID);

                    var re = await JsonFunction.RemoveCustomTable<RFI_EXT02Header>("RFI_EXT02Json", filter);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Lists the third table in ascending ID order.
        /// </summary>
        public async Task<IEnumerable<RFI_EXT03Header>> GetRFI_EXT03()
        {
            List<RFI_EXT03Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT03Header>("RFI_EXT03Json");
            return data.OrderBy(x => x.ID);
        }
        public async Task<RFI_EXT03Header> GetRFI_EXT03(int ID)
        {
            List<RFI_EXT03Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT03Header>("RFI_EXT03Json");
            return data.FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// Creates a third-kind record that holds a single request field, MoreInformationResponse.
        /// </summary>
        public async Task<bool> CreateRFI_EXT03(CreateRFI_EXT03Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    List<RFI_EXT03Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT03Header>("RFI_EXT03Json");
                    var id = 1;
                    if (data != null)
                    {
                        if(data.Count > 0)
                        {
                            // Example: a table holding only ID 7 gives 8. A table whose only
                            // record has ID 0 gives 1, the same as an empty table.
                            id = data.Max(x => x.ID) + 1;
                        }
                    }
                    
                    // Every field of this record other than ID and MoreInformationResponse keeps
                    // its default value.
                    RFI_EXT03Header item = new RFI_EXT03Header
                    {
                        ID = id,
                        MoreInformationResponse = Req.MoreInformationResponse
                    };
                    var re = await JsonFunction.InsertCustomTableExt<RFI_EXT03Header>("RFI_EXT03Json", item);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Replaces the third-kind record matching Req.ID with a new record holding only the ID and
        /// MoreInformationResponse.
        /// </summary>
        public async Task<bool> UpdateRFI_EXT03(UpdateRFI_EXT03Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RFI_EXT03Header, bool>> filter = (x => x.ID == Req.ID);

                    RFI_EXT03Header item = new RFI_EXT03Header
                    {
                        ID = Req.ID,
                        MoreInformationResponse = Req.MoreInformationResponse
                    };

                    var re = await JsonFunction.UpdateCustomTable<RFI_EXT03Header>("RFI_EXT03Json", filter, item);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// A missing ID is still passed to RemoveCustomTable, and the value it returns in that case
        /// is passed back unchanged.
        /// </summary>
        public async Task<bool> DeleteRFI_EXT03(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RFI_EXT03Header, bool>> filter = (x => x.ID == ID);

                    var re = await JsonFunction.RemoveCustomTable<RFI_EXT03Header>("RFI_EXT03Json", filter);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Lists the fourth table in ascending ID order.
        /// </summary>
        public async Task<IEnumerable<RFI_EXT04Header>> GetRFI_EXT04()
        {
            List<RFI_EXT04Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT04Header>("RFI_EXT04Json");
            return data.OrderBy(x => x.ID);
        }
        public async Task<RFI_EXT04Header> GetRFI_EXT04(int ID)
        {
            List<RFI_EXT04Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT04Header>("RFI_EXT04Json");
            return data.FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// Creates a fourth-kind record from the request's DueDate and Description under the same
        /// lock-and-next-ID scheme.
        /// </summary>
        public async Task<bool> CreateRFI_EXT04(CreateRFI_EXT04Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    List<RFI_EXT04Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT04Header>("RFI_EXT04Json");
                    var id = 1;
                    if (data != null)
                    {
                        if(data.Count > 0)
                        {
                            // If the highest stored ID were int.MaxValue, this addition wraps to
                            // int.MinValue in an unchecked context and throws OverflowException in
                            // a checked one. In the checked case the catch below turns it into
                            // false.
                            id = data.Max(x => x.ID) + 1;
                        }
                    }
                    
                    RFI_EXT04Header item = new RFI_EXT04Header
                    {
                        ID = id,
                        DueDate = Req.DueDate,
                        Description = Req.Description
                    };
                    var re = await JsonFunction.InsertCustomTableExt<RFI_EXT04Header>("RFI_EXT04Json", item);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Replaces DueDate and Description on the fourth-kind record matching Req.ID. Both are
        /// taken from the request as given.
        /// </summary>
        public async Task<bool> UpdateRFI_EXT04(UpdateRFI_EXT04Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RFI_EXT04Header, bool>> filter = (x => x.ID == Req.ID);

                    RFI_EXT04Header item = new RFI_EXT04Header
                    {
                        ID = Req.ID,
                        DueDate = Req.DueDate,
                        Description = Req.Description
                    };

                    var re = await JsonFunction.UpdateCustomTable<RFI_EXT04Header>("RFI_EXT04Json", filter, item);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Deletes from the fourth table by ID inside its own transaction scope.
        /// </summary>
        public async Task<bool> DeleteRFI_EXT04(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RFI_EXT04Header, bool>> filter = (x => x.ID == ID);

                    var re = await JsonFunction.RemoveCustomTable<RFI_EXT04Header>("RFI_EXT04Json", filter);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Lists the fifth table in ascending ID order.
        /// </summary>
        public async Task<IEnumerable<RFI_EXT05Header>> GetRFI_EXT05()
        {
            List<RFI_EXT05Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT05Header>("RFI_EXT05Json");
            return data.OrderBy(x => x.ID);
        }
        public async Task<RFI_EXT05Header> GetRFI_EXT05(int ID)
        {
            List<RFI_EXT05Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT05Header>("RFI_EXT05Json");
            return data.FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// Creates a fifth-kind record holding four request values: two notes, a closure reason ID
        /// and a closing note.
        /// </summary>
        public async Task<bool> CreateRFI_EXT05(CreateRFI_EXT05Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    List<RFI_EXT05Header> data = await JsonFunction.GetCustomTableExt<RFI_EXT05Header>("RFI_EXT05Json");
                    var id = 1;
                    if (data != null)
                    {
                        if(data.Count > 0)
                        {
                            // Same next-ID rule, applied to the fifth table only. Each table keeps
                            // its own numbering, so the same ID can appear in several tables.
                            id = data.Max(x => x.ID) + 1;
                        }
                    }
                    
                    // ClosureReasonId is copied as given. Nothing here checks it against any other
                    // table.
                    RFI_EXT05Header item = new RFI_EXT05Header
                    {
                        ID = id,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };
                    var re = await JsonFunction.InsertCustomTableExt<RFI_EXT05Header>("RFI_EXT05Json", item);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Replaces all four note and closure fields on the fifth-kind record matching Req.ID.
        /// </summary>
        public async Task<bool> UpdateRFI_EXT05(UpdateRFI_EXT05Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RFI_EXT05Header, bool>> filter = (x => x.ID == Req.ID);

                    RFI_EXT05Header item = new RFI_EXT05Header
                    {
                        ID = Req.ID,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };

                    // An exception thrown while updating skips Complete and falls into the catch
                    // below.
                    var re = await JsonFunction.UpdateCustomTable<RFI_EXT05Header>("RFI_EXT05Json", filter, item);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Deletes from the fifth table by ID. It follows the same flow as the other deletes: build
        /// the filter, remove, complete, return the result.
        /// </summary>
        public async Task<bool> DeleteRFI_EXT05(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RFI_EXT05Header, bool>> filter = (x => x.ID == ID);

                    var re = await JsonFunction.RemoveCustomTable<RFI_EXT05Header>("RFI_EXT05Json", filter);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    // Any exception inside the try becomes false, and the scope is disposed
                    // uncompleted.
                    return false;
                }
            }
        }
    }
}
