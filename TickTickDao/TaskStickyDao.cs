/*
 * Reads and updates sticky-note rows for the signed-in user, taken from GlobalSettings.UserId.
 * Each save method finds the row by task id and current user, changes only its own fields, then
 * writes the row back with UpdateAsync. AddStickyAsync reopens an existing row instead of
 * inserting a second one for the same task. CloseAsync flags the row as closed rather than
 * deleting it, so layout and color survive a reopen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TickTickModels;
using TickTickUtils;

namespace TickTickDao
{
    public class TaskStickyDao : BaseDao<TaskStickyModel>
    {
        public static async Task<List<TaskStickyModel>> GetAllAsync()
        {
            // Read once into a local so that the query filters on the value at call time.
            var userId = GlobalSettings.UserId;

            return await Connection.DbConnection.Table<TaskStickyModel>()
                .Where(m => m.UserId == userId)
                .ToListAsync();
        }

        /// <summary>
        /// 获取未关闭的便利贴
        /// </summary>
        public static async Task<List<TaskStickyModel>> GetOpenedAsync()
        {
            var userId = GlobalSettings.UserId;
            // Same user filter as GetAllAsync plus Closed == false, so closed notes stay stored
            // but are skipped.
            return await Connection.DbConnection.Table<TaskStickyModel>()
                .Where(m => m.UserId == userId && m.Closed == false)
                .ToListAsync();
        }

        /// <summary>
        /// Unlike the other methods, this takes userId explicitly. It returns null when no row
        /// matches both keys and the first row if several match.
        /// </summary>
        public static async Task<TaskStickyModel> GetModelByTaskIdAsync(string taskId, string userId)
        {
            return await Connection.DbConnection.Table<TaskStickyModel>()
                .Where(m => m.TaskId == taskId && m.UserId == userId).FirstOrDefaultAsync();
        }

        public static async Task<TaskStickyModel> SaveStickyLocation(string taskId, double left, double top, double width, double height, bool expand)
        {
            var userId = GlobalSettings.UserId;
            // Position, size and the Expand flag are all overwritten in one update, and the same
            // instance that was written is returned.
            var sticky = await GetModelByTaskIdAsync(taskId, userId);
            if (sticky != null)
            {
                sticky.Left = left;
                sticky.Top = top;
                sticky.Width = width;
                sticky.Height = height;
                sticky.Expand = expand;
            }
            await TaskStickyDao.UpdateAsync(sticky);
            return sticky;
        }

        public static async Task SaveStickyColor(string taskId, string color)
        {
            var userId = GlobalSettings.UserId;
            var sticky = await GetModelByTaskIdAsync(taskId, userId);
            if (sticky != null)
            {
                // Only Color changes; the other stored fields keep their saved values.
                sticky.Color = color;
            }
            await TaskStickyDao.UpdateAsync(sticky);
        }

        public static async Task SaveStickyTopMost(string taskId, bool topMost)
        {
            var userId = GlobalSettings.UserId;
            var sticky = await GetModelByTaskIdAsync(taskId, userId);
            if (sticky != null)
            {
                // Only TopMost changes, in the same lookup-then-update pattern.
                sticky.TopMost = topMost;
            }
            await TaskStickyDao.UpdateAsync(sticky);
        }

        public static async Task AddStickyAsync(TaskStickyModel stickyModel)
        {
            var userId = GlobalSettings.UserId;
            // When a row is found, only Closed is reset and the other fields of stickyModel are
            // not copied, so the stored position and color stay.
            var sticky = await TaskStickyDao.GetModelByTaskIdAsync(stickyModel.TaskId, userId);
            if (sticky != null)
            {
                sticky.Closed = false;
                await TaskStickyDao.UpdateAsync(sticky);
            }
            else
            {
                // With no row yet, the caller's model is inserted as given, so its UserId must
                // equal the current user for later queries to find it.
                await InsertAsync(stickyModel);
            }
        }

        public static async Task CloseAsync(string taskId)
        {
            var userId = GlobalSettings.UserId;
            var sticky = await GetModelByTaskIdAsync(taskId, userId);
            if (sticky != null)
            {
                // The date from DateUtils.GetDateNum is stored together with the Closed flag, and
                // the row is kept so that AddStickyAsync can reopen it.
                sticky.LastCloseDate = DateUtils.GetDateNum(DateTime.Now);
                sticky.Closed = true;
            }
            await UpdateAsync(sticky);
        }
    }
}
