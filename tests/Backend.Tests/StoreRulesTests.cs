/*
 * Checks, through AS01 alone, how the table store picks ids, that calls on a missing id leave the
 * file untouched, and that 100 creates or updates at once all land. Each test empties the table
 * folder first. Records come from Forms.Filled, so a seed of i gives the UserName value UserName
 * i.
 */
using Quamenia.BusinessEntites;
using Quamenia.Services;

namespace Backend.Tests;

/// <summary>The rules that every form's store rests on, held once through one form.</summary>
public class StoreRulesTests
{
    readonly ASService service = new();

    async Task<int[]> Ids() => (await service.GetAS01()).Select(r => r.ID).ToArray();

    /// <summary>Makes 100 calls at once, each on a thread of its own.</summary>
    static Task<bool[]> AtOnce(Func<int, Task<bool>> call) =>
        Task.WhenAll(Enumerable.Range(1, 100).Select(i => Task.Factory.StartNew(() => call(i), TaskCreationOptions.LongRunning).Unwrap()));

    [Fact]
    public async Task The_next_id_is_one_above_the_highest()
    {
        Settings.FreshTables();
        // Creating three records gives ids 1 to 3; after deleting 3, the next create gets 3 again,
        // one above the highest remaining id, 2.
        for (var i = 1; i <= 3; i++) Assert.True(await service.CreateAS01(Forms.Filled<CreateAS01Req>(i)));
        Assert.True(await service.DeleteAS01(3));
        Assert.True(await service.CreateAS01(Forms.Filled<CreateAS01Req>(4)));
        Assert.Equal(new[] { 1, 2, 3 }, await Ids());

        Assert.True(await service.DeleteAS01(2));
        // With 1 and 3 left, the next id is 4, not the freed 2.
        Assert.True(await service.CreateAS01(Forms.Filled<CreateAS01Req>(5)));
        Assert.Equal(new[] { 1, 3, 4 }, await Ids());
    }

    [Fact]
    public async Task An_id_that_is_not_there_is_neither_updated_nor_deleted_nor_found()
    {
        Settings.FreshTables();
        Assert.True(await service.CreateAS01(Forms.Filled<CreateAS01Req>(1)));
        // The file text is kept so the test can show that the failed calls wrote nothing at all.
        var before = File.ReadAllText(Path.Combine(Settings.Folder, "Json", "AS01Json.txt"));

        Assert.False(await service.UpdateAS01(Forms.Filled<UpdateAS01Req>(2, id: 7)));
        Assert.False(await service.DeleteAS01(7));
        Assert.Null(await service.GetAS01(7));
        Assert.Equal(before, File.ReadAllText(Path.Combine(Settings.Folder, "Json", "AS01Json.txt")));
    }

    [Fact]
    public async Task Creates_at_the_same_time_take_one_id_each()
    {
        Settings.FreshTables();
        var created = await AtOnce(i => service.CreateAS01(Forms.Filled<CreateAS01Req>(i)));
        Assert.DoesNotContain(false, created);
        // All ids from 1 to 100, each exactly once, so no two concurrent creates took the same
        // highest id.
        Assert.Equal(Enumerable.Range(1, 100), await Ids());
    }

    [Fact]
    public async Task Updates_at_the_same_time_all_land()
    {
        Settings.FreshTables();
        for (var i = 1; i <= 100; i++) Assert.True(await service.CreateAS01(Forms.Filled<CreateAS01Req>(i)));
        var updated = await AtOnce(i => service.UpdateAS01(Forms.Filled<UpdateAS01Req>(100 + i, id: i)));
        Assert.DoesNotContain(false, updated);
        // Record i now holds the update seeded 100+i, so the UserNames run from UserName 101 to
        // UserName 200 in id order; a lost write would leave the first value in place.
        Assert.Equal(Enumerable.Range(101, 100).Select(i => $"UserName {i}"), (await service.GetAS01()).Select(r => r.UserName));
    }
}
