/*
 * Provides asynchronous read, create, update and delete operations over five separate record
 * tables, each stored under its own JSON table key and each served by the same five-method
 * pattern. Reads load the whole table through JsonFunction and sort or search it in memory. Writes
 * run inside an ambient TransactionScope that is completed only when the storage call returns
 * without throwing, and any exception becomes a false result. Only the create methods also hold
 * the object returned by JsonFunction.LockTables while they read the table, derive the next ID and
 * insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Quamenia.BusinessEntites;
using Quamenia.Service;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Transactions;

namespace Quamenia.Services
{
    /// <summary>
    /// Holds no fields, so every call reloads its table through JsonFunction and nothing is cached
    /// between calls.
    /// </summary>
    public class FYA_EXTService : IFYA_EXTService
    {
        /// <summary>
        /// Loads the full table and orders it ascending by ID; OrderBy is deferred, so the sort
        /// runs when the caller enumerates the result.
        /// </summary>
        public async Task<IEnumerable<FYA_EXT01Header>> GetFYA_EXT01()
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT01Header>("FYA_EXT01Json");

            return data.OrderBy(x=> x.ID);

        }
        /// <summary>
        /// Returns the first record whose ID matches, or null when none does; the whole table is
        /// loaded again on every lookup.
        /// </summary>
        public async Task<FYA_EXT01Header> GetFYA_EXT01(int ID)
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT01Header>("FYA_EXT01Json");

            return data.FirstOrDefault(x=> x.ID == ID);

        }
        public async Task<bool> CreateFYA_EXT01(CreateFYA_EXT01Req Req)
        {
            // The scope is created before the LockTables result is taken, so on exit the lock
            // object is disposed first and the scope afterward;
            // TransactionScopeAsyncFlowOption.Enabled lets the ambient transaction follow the
            // method across awaits, and without it disposing the scope after an await can throw.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    // Reading, numbering and inserting all happen while the LockTables result is
                    // still undisposed; moving any of them outside this using block would run it
                    // without that lock.
                    var data = await JsonFunction.GetCustomTableExt<FYA_EXT01Header>("FYA_EXT01Json");
                            
                    // New IDs are one past the current maximum, or 1 for a null or empty table:
                    // stored IDs 1, 4 and 7 give 8, and an empty table gives 1. Gaps are never
                    // filled, and after the highest record is deleted its ID is issued again.
                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        ID = data.Max(x => x.ID) + 1; 
                    }
                                        
                    // The ID comes only from the calculation above; every other field is copied
                    // from the request without checks.
                    var item = new FYA_EXT01Header
                    {
                        ID = ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        AssignedEntitesId = Req.AssignedEntitesId,
                        CreatedDate = Req.CreatedDate,
                        Summary = Req.Summary,
                        Description = Req.Description,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId,
                        DueDate = Req.DueDate,
                    };
                    
                    var res = await JsonFunction.InsertCustomTableExt("FYA_EXT01Json", item);
                    // Complete runs only after the insert returns, so a throwing insert leaves the
                    // scope uncompleted and it rolls back on dispose; an insert that returns false
                    // still completes the scope.
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    // Any exception, including one thrown while reading the table, is reported as
                    // false with no detail, and the scope is disposed without Complete.
                    return false;
                }
            }
        }
        public async Task<bool> UpdateFYA_EXT01(UpdateFYA_EXT01Req Req)
        {
            // Update takes a transaction scope but not the LockTables result that create holds.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The filter is passed as an expression tree rather than a compiled delegate;
                    // it captures Req, so Req.ID is read whenever the storage layer evaluates it.
                    System.Linq.Expressions.Expression<Func<FYA_EXT01Header, bool>> filter = x => x.ID == Req.ID;

                    // The record is built only from request values and nothing is read from the
                    // stored row, so any field the caller leaves unset arrives as its default.
                    var item = new FYA_EXT01Header
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        AssignedEntitesId = Req.AssignedEntitesId,
                        CreatedDate = Req.CreatedDate,
                        Summary = Req.Summary,
                        Description = Req.Description,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId,
                        DueDate = Req.DueDate,
                    };

                    // The boolean from UpdateCustomTable is passed through unchanged, and the
                    // scope is completed whether it is true or false.
                    var res = await JsonFunction.UpdateCustomTable("FYA_EXT01Json", filter, item);

                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Delete matches records by ID with the same expression filter pattern and needs no
        /// request body.
        /// </summary>
        public async Task<bool> DeleteFYA_EXT01(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_EXT01Header, bool>> filter = x => x.ID == ID;

                    // The result from RemoveCustomTable is returned as is, so the caller learns
                    // only what the storage layer reports.
                    var res = await JsonFunction.RemoveCustomTable<FYA_EXT01Header>("FYA_EXT01Json", filter);
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    // A thrown exception is reported as false, the same value a failed removal can
                    // return, so the two cases look alike to the caller.
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads this table's JSON key; the ordering and null-on-miss behaviour match the first
        /// table.
        /// </summary>
        public async Task<IEnumerable<FYA_EXT02Header>> GetFYA_EXT02()
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT02Header>("FYA_EXT02Json");

            return data.OrderBy(x=> x.ID);

        }
        public async Task<FYA_EXT02Header> GetFYA_EXT02(int ID)
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT02Header>("FYA_EXT02Json");

            // Returns null when no record has the given ID.
            return data.FirstOrDefault(x=> x.ID == ID);

        }
        public async Task<bool> CreateFYA_EXT02(CreateFYA_EXT02Req Req)
        {
            // Same scope-then-lock order as the first create method, so the LockTables result is
            // disposed before the transaction scope.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var data = await JsonFunction.GetCustomTableExt<FYA_EXT02Header>("FYA_EXT02Json");
                            
                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        // The maximum is taken over this table alone, so each of the five tables
                        // has its own ID sequence starting at 1; IDs 2 and 5 here give 6 whatever
                        // the other tables hold.
                        ID = data.Max(x => x.ID) + 1; 
                    }
                                        
                    // Only UserID, Feedback and RequestMoreInformation are copied from the request
                    // alongside the derived ID.
                    var item = new FYA_EXT02Header
                    {
                        ID = ID,
                        UserID = Req.UserID,
                        Feedback = Req.Feedback,
                        RequestMoreInformation = Req.RequestMoreInformation,
                    };
                    
                    var res = await JsonFunction.InsertCustomTableExt("FYA_EXT02Json", item);
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    // Failures from reading or inserting are both reported as false.
                    return false;
                }
            }
        }
        public async Task<bool> UpdateFYA_EXT02(UpdateFYA_EXT02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The expression captures Req, so the request object is read when the storage
                    // layer evaluates the filter.
                    System.Linq.Expressions.Expression<Func<FYA_EXT02Header, bool>> filter = x => x.ID == Req.ID;

                    // The replacement is built entirely from the request, so omitted values are
                    // stored as defaults rather than kept from the old row.
                    var item = new FYA_EXT02Header
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        Feedback = Req.Feedback,
                        RequestMoreInformation = Req.RequestMoreInformation,
                    };

                    var res = await JsonFunction.UpdateCustomTable("FYA_EXT02Json", filter, item);

                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteFYA_EXT02(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_EXT02Header, bool>> filter = x => x.ID == ID;

                    // The generic argument tells RemoveCustomTable which record type the filter
                    // applies to.
                    var res = await JsonFunction.RemoveCustomTable<FYA_EXT02Header>("FYA_EXT02Json", filter);
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        public async Task<IEnumerable<FYA_EXT03Header>> GetFYA_EXT03()
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT03Header>("FYA_EXT03Json");

            // Sorted by ID on enumeration, as for the other tables.
            return data.OrderBy(x=> x.ID);

        }
        public async Task<FYA_EXT03Header> GetFYA_EXT03(int ID)
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT03Header>("FYA_EXT03Json");

            return data.FirstOrDefault(x=> x.ID == ID);

        }
        public async Task<bool> CreateFYA_EXT03(CreateFYA_EXT03Req Req)
        {
            // The lock covers the whole read-number-insert sequence for this table as well.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var data = await JsonFunction.GetCustomTableExt<FYA_EXT03Header>("FYA_EXT03Json");
                            
                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        // Same one-past-maximum rule: an empty or null table yields 1.
                        ID = data.Max(x => x.ID) + 1; 
                    }
                                        
                    // Records here carry only the derived ID and RequestMoreInformation.
                    var item = new FYA_EXT03Header
                    {
                        ID = ID,
                        RequestMoreInformation = Req.RequestMoreInformation,
                    };
                    
                    var res = await JsonFunction.InsertCustomTableExt("FYA_EXT03Json", item);
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        public async Task<bool> UpdateFYA_EXT03(UpdateFYA_EXT03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The filter selects by the request's ID; the ID itself is also written back
                    // onto the replacement record.
                    System.Linq.Expressions.Expression<Func<FYA_EXT03Header, bool>> filter = x => x.ID == Req.ID;

                    var item = new FYA_EXT03Header
                    {
                        ID = Req.ID,
                        RequestMoreInformation = Req.RequestMoreInformation,
                    };

                    // Completion follows only a non-throwing update; a false result still
                    // completes the scope.
                    var res = await JsonFunction.UpdateCustomTable("FYA_EXT03Json", filter, item);

                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteFYA_EXT03(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The filter captures the ID parameter, which is fixed for the lifetime of the
                    // call.
                    System.Linq.Expressions.Expression<Func<FYA_EXT03Header, bool>> filter = x => x.ID == ID;

                    var res = await JsonFunction.RemoveCustomTable<FYA_EXT03Header>("FYA_EXT03Json", filter);
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    // Any exception yields false and leaves the scope uncompleted.
                    return false;
                }
            }
        }

        public async Task<IEnumerable<FYA_EXT04Header>> GetFYA_EXT04()
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT04Header>("FYA_EXT04Json");

            // Loads the whole table, then orders ascending by ID.
            return data.OrderBy(x=> x.ID);

        }
        public async Task<FYA_EXT04Header> GetFYA_EXT04(int ID)
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT04Header>("FYA_EXT04Json");

            return data.FirstOrDefault(x=> x.ID == ID);

        }
        /// <summary>
        /// Create is the only write path here that holds the LockTables result, matching the other
        /// tables.
        /// </summary>
        public async Task<bool> CreateFYA_EXT04(CreateFYA_EXT04Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var data = await JsonFunction.GetCustomTableExt<FYA_EXT04Header>("FYA_EXT04Json");
                            
                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        // IDs 3 and 9 give 10; a null or empty table gives 1.
                        ID = data.Max(x => x.ID) + 1; 
                    }
                                        
                    // Only DueDate and Description are copied from the request.
                    var item = new FYA_EXT04Header
                    {
                        ID = ID,
                        DueDate = Req.DueDate,
                        Description = Req.Description,
                    };
                    
                    var res = await JsonFunction.InsertCustomTableExt("FYA_EXT04Json", item);
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        public async Task<bool> UpdateFYA_EXT04(UpdateFYA_EXT04Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The filter is an expression tree, not a delegate, so the storage layer can
                    // inspect or compile it.
                    System.Linq.Expressions.Expression<Func<FYA_EXT04Header, bool>> filter = x => x.ID == Req.ID;

                    // Update writes only ID, DueDate and Description, all taken from the request.
                    var item = new FYA_EXT04Header
                    {
                        ID = Req.ID,
                        DueDate = Req.DueDate,
                        Description = Req.Description,
                    };

                    var res = await JsonFunction.UpdateCustomTable("FYA_EXT04Json", filter, item);

                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteFYA_EXT04(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_EXT04Header, bool>> filter = x => x.ID == ID;

                    // Removes whatever records match the filter and returns the storage layer's
                    // boolean.
                    var res = await JsonFunction.RemoveCustomTable<FYA_EXT04Header>("FYA_EXT04Json", filter);
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        public async Task<IEnumerable<FYA_EXT05Header>> GetFYA_EXT05()
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT05Header>("FYA_EXT05Json");

            // Same ordered full-table read for the last table.
            return data.OrderBy(x=> x.ID);

        }
        public async Task<FYA_EXT05Header> GetFYA_EXT05(int ID)
        {
            var data = await JsonFunction.GetCustomTableExt<FYA_EXT05Header>("FYA_EXT05Json");

            // Null is returned when no record has the given ID.
            return data.FirstOrDefault(x=> x.ID == ID);

        }
        public async Task<bool> CreateFYA_EXT05(CreateFYA_EXT05Req Req)
        {
            // Scope first, then lock, as in every create method here.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var data = await JsonFunction.GetCustomTableExt<FYA_EXT05Header>("FYA_EXT05Json");
                            
                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        // The maximum is computed over this table only, so numbering is
                        // independent of the other four.
                        ID = data.Max(x => x.ID) + 1; 
                    }
                                        
                    // Copies AnalystNote, TeamLeaderNote, ClosureReasonId and ClosingNote together
                    // with the derived ID.
                    var item = new FYA_EXT05Header
                    {
                        ID = ID,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,
                    };
                    
                    var res = await JsonFunction.InsertCustomTableExt("FYA_EXT05Json", item);
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    // Exceptions become false and the uncompleted scope is disposed.
                    return false;
                }
            }
        }
        public async Task<bool> UpdateFYA_EXT05(UpdateFYA_EXT05Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_EXT05Header, bool>> filter = x => x.ID == Req.ID;

                    // The replacement is built only from request values; nothing is merged from
                    // the stored record.
                    var item = new FYA_EXT05Header
                    {
                        ID = Req.ID,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,
                    };

                    // The scope completes after any non-throwing update, whether it returns true
                    // or false.
                    var res = await JsonFunction.UpdateCustomTable("FYA_EXT05Json", filter, item);

                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteFYA_EXT05(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_EXT05Header, bool>> filter = x => x.ID == ID;

                    // Deletion matches by ID through the same expression filter used by the other
                    // tables.
                    var res = await JsonFunction.RemoveCustomTable<FYA_EXT05Header>("FYA_EXT05Json", filter);
                    ts.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    // Any exception during removal is reported as false.
                    return false;
                }
            }
        }

    }
}
