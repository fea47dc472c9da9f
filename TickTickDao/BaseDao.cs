/*
 * Static generic wrappers that pass single and batch insert, update and delete of BaseModel rows
 * to the shared async SQLite connection and return the count that the library reports.
 * Connection.DbConnection must be assigned before any call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;
using TickTickModels;

namespace TickTickDao
{
    public class BaseDao<T> where T : BaseModel
    {
        /// <summary>
        /// Every method is static, so subclasses such as TaskStickyDao call these without an
        /// instance.
        /// </summary>
        public static async Task<int> InsertAsync(T model)
        {
            return await Connection.DbConnection.InsertAsync(model);
        }

        public static async Task<int> InsertAllAsync(List<T> models)
        {
            return await Connection.DbConnection.InsertAllAsync(models);
        }

        public static async Task<int> UpdateAsync(T model)
        {
            return await Connection.DbConnection.UpdateAsync(model);
        }

        public static async Task<int> UpdateAllAsync(List<T> models)
        {
            return await Connection.DbConnection.UpdateAllAsync(models);
        }

        public static async Task<int> DeleteAsync(T model)
        {
            return await Connection.DbConnection.DeleteAsync(model);
        }
    }
}
