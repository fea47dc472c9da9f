using System;
using System.Threading.Tasks;
using SQLite;
using TickTickDao;
using TickTickModels;
using TickTickUtils;

namespace Example
{
    /// <summary>
    /// Does the caller's part for both libraries: registers the host's handlers, opens the
    /// database and signs a user in, then opens, edits and closes sticky notes and prints them.
    /// </summary>
    public class Program
    {
        public static async Task<int> Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- PATH");
                return 1;
            }

            // As the host: register the id generator and the clock, then take them back as shared
            // logic would.
            RenvaTia.Tools.GetUUIDFunCallback(() => Guid.NewGuid().ToString("N"));
            RenvaTia.DateTime.CurrentTimeMillisCallback(() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
            var taskId = RenvaTia.Tools.GetUUIDFun();
            var secondTaskId = RenvaTia.Tools.GetUUIDFun();
            Console.WriteLine($"new task {taskId} at {RenvaTia.DateTime.CurrentTimeMillisFun()} ms");

            Connection.DbConnection = new SQLiteAsyncConnection(args[0]);
            await Connection.DbConnection.CreateTableAsync<TaskStickyModel>();
            GlobalSettings.UserId = "user-1";

            await TaskStickyDao.AddStickyAsync(new TaskStickyModel { TaskId = taskId, UserId = GlobalSettings.UserId, Width = 200, Height = 150, Color = "#FFF59D" });
            await TaskStickyDao.SaveStickyLocation(taskId, 120, 80, 260, 180, true);
            await TaskStickyDao.SaveStickyColor(taskId, "#A5D6A7");
            await TaskStickyDao.SaveStickyTopMost(taskId, true);
            await TaskStickyDao.AddStickyAsync(new TaskStickyModel { TaskId = secondTaskId, UserId = GlobalSettings.UserId, Width = 200, Height = 150, Color = "#FFF59D" });
            await TaskStickyDao.CloseAsync(secondTaskId);

            foreach (var note in await TaskStickyDao.GetAllAsync())
            {
                Console.WriteLine($"note {note.TaskId}: at {note.Left},{note.Top} size {note.Width}x{note.Height} colour {note.Color} on top {note.TopMost} closed {note.Closed} last closed {note.LastCloseDate}");
            }
            Console.WriteLine($"open notes: {(await TaskStickyDao.GetOpenedAsync()).Count}");
            await Connection.DbConnection.CloseAsync();
            return 0;
        }
    }
}
