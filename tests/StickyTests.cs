using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SQLite;
using TickTickDao;
using TickTickModels;
using TickTickUtils;
using Xunit;

/// <summary>
/// TickTickDao over a temporary SQLite file, opened and signed in as a caller does.
/// </summary>
[Collection("Database")]
public class StickyTests : IAsyncLifetime
{
    private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    public async Task InitializeAsync()
    {
        Connection.DbConnection = new SQLiteAsyncConnection(path);
        await Connection.DbConnection.CreateTableAsync<TaskStickyModel>();
        GlobalSettings.UserId = "me";
    }

    public async Task DisposeAsync()
    {
        await Connection.DbConnection.CloseAsync();
        File.Delete(path);
    }

    private static TaskStickyModel Note(string taskId, string userId = "me")
    {
        return new TaskStickyModel { TaskId = taskId, UserId = userId, Left = 1, Top = 2, Width = 3, Height = 4, Color = "#fff" };
    }

    [Fact]
    public async Task BaseDaoReturnsRowCounts()
    {
        var one = Note("t1");
        var two = new List<TaskStickyModel> { Note("t2"), Note("t3") };

        Assert.Equal(1, await TaskStickyDao.InsertAsync(one));
        Assert.Equal(2, await TaskStickyDao.InsertAllAsync(two));
        one.Color = "red";
        Assert.Equal(1, await TaskStickyDao.UpdateAsync(one));
        two.ForEach(m => m.Color = "blue");
        Assert.Equal(2, await TaskStickyDao.UpdateAllAsync(two));
        Assert.Equal(1, await TaskStickyDao.DeleteAsync(two[0]));

        var rows = await TaskStickyDao.GetAllAsync();
        Assert.Equal(new[] { "t1:red", "t3:blue" }, rows.ConvertAll(m => m.TaskId + ":" + m.Color));
    }

    [Fact]
    public async Task AddStickyInsertsANewNote()
    {
        await TaskStickyDao.AddStickyAsync(Note("t1"));

        var saved = await TaskStickyDao.GetModelByTaskIdAsync("t1", "me");
        Assert.Equal("#fff", saved.Color);
        Assert.False(saved.Closed);
    }

    [Fact]
    public async Task ReopeningKeepsTheSavedNoteAndIgnoresThePassedOne()
    {
        await TaskStickyDao.AddStickyAsync(Note("t1"));
        await TaskStickyDao.SaveStickyLocation("t1", 10, 20, 30, 40, true);
        await TaskStickyDao.SaveStickyColor("t1", "green");
        await TaskStickyDao.CloseAsync("t1");

        await TaskStickyDao.AddStickyAsync(Note("t1"));

        var note = Assert.Single(await TaskStickyDao.GetAllAsync());
        Assert.False(note.Closed);
        Assert.Equal((10d, 20d, 30d, 40d, true, "green"), (note.Left, note.Top, note.Width, note.Height, note.Expand, note.Color));
    }

    [Fact]
    public async Task ListsShowTheSignedInUsersNotes()
    {
        await TaskStickyDao.AddStickyAsync(Note("t1"));
        await TaskStickyDao.AddStickyAsync(Note("t2"));
        await TaskStickyDao.CloseAsync("t2");

        Assert.Equal(new[] { "t1", "t2" }, (await TaskStickyDao.GetAllAsync()).ConvertAll(m => m.TaskId));
        Assert.Equal("t1", Assert.Single(await TaskStickyDao.GetOpenedAsync()).TaskId);
        Assert.Equal("t2", (await TaskStickyDao.GetModelByTaskIdAsync("t2", "me")).TaskId);
    }

    [Fact]
    public async Task AnotherUsersNoteIsNeitherListedNorChanged()
    {
        await TaskStickyDao.InsertAsync(Note("t1", "other"));
        await TaskStickyDao.InsertAsync(Note("t2", "other"));
        await TaskStickyDao.AddStickyAsync(Note("t1"));

        await TaskStickyDao.SaveStickyLocation("t2", 10, 20, 30, 40, true);
        await TaskStickyDao.SaveStickyColor("t1", "green");
        await TaskStickyDao.SaveStickyTopMost("t1", true);
        await TaskStickyDao.CloseAsync("t1");

        Assert.Equal("me", Assert.Single(await TaskStickyDao.GetAllAsync()).UserId);
        Assert.Empty(await TaskStickyDao.GetOpenedAsync());
        Assert.Null(await TaskStickyDao.GetModelByTaskIdAsync("t2", "me"));
        GlobalSettings.UserId = "other";
        var theirs = await TaskStickyDao.GetAllAsync();
        Assert.Equal(2, theirs.Count);
        Assert.All(theirs, m => Assert.Equal((1d, "#fff", false, false), (m.Left, m.Color, m.TopMost, m.Closed)));
    }

    [Fact]
    public async Task SaveStickyLocationReturnsTheSavedNote()
    {
        await TaskStickyDao.AddStickyAsync(Note("t1"));

        var returned = await TaskStickyDao.SaveStickyLocation("t1", 10, 20, 30, 40, true);

        var saved = await TaskStickyDao.GetModelByTaskIdAsync("t1", "me");
        Assert.Equal(saved.Id, returned.Id);
        Assert.Equal((10d, 20d, 30d, 40d, true), (saved.Left, saved.Top, saved.Width, saved.Height, saved.Expand));
    }

    [Fact]
    public async Task SaveStickyColorStoresTheColour()
    {
        await TaskStickyDao.AddStickyAsync(Note("t1"));

        await TaskStickyDao.SaveStickyColor("t1", "green");

        Assert.Equal("green", (await TaskStickyDao.GetModelByTaskIdAsync("t1", "me")).Color);
    }

    [Fact]
    public async Task SaveStickyTopMostStoresTheFlag()
    {
        await TaskStickyDao.AddStickyAsync(Note("t1"));

        await TaskStickyDao.SaveStickyTopMost("t1", true);

        Assert.True((await TaskStickyDao.GetModelByTaskIdAsync("t1", "me")).TopMost);
    }

    [Fact]
    public async Task CloseKeepsTheRowWithTodaysDateNumber()
    {
        await TaskStickyDao.AddStickyAsync(Note("t1"));

        await TaskStickyDao.CloseAsync("t1");

        var note = Assert.Single(await TaskStickyDao.GetAllAsync());
        Assert.True(note.Closed);
        Assert.Equal(int.Parse(DateTime.Now.ToString("yyyyMMdd")), note.LastCloseDate);
        Assert.Empty(await TaskStickyDao.GetOpenedAsync());
    }

    [Fact]
    public async Task SavingATaskWithNoNoteSavesNothing()
    {
        await TaskStickyDao.AddStickyAsync(Note("t1"));

        Assert.Null(await TaskStickyDao.SaveStickyLocation("t2", 10, 20, 30, 40, true));
        await TaskStickyDao.SaveStickyColor("t2", "green");
        await TaskStickyDao.SaveStickyTopMost("t2", true);
        await TaskStickyDao.CloseAsync("t2");

        var note = Assert.Single(await TaskStickyDao.GetAllAsync());
        Assert.Equal((1d, "#fff", false, false), (note.Left, note.Color, note.TopMost, note.Closed));
    }
}
