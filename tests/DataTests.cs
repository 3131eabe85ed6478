/*
 * Checks GameWWWManager's JSON fetch against a temporary file URL: a readable file fills the
 * fields of GameDataManager.wwwGameData, and a later fetch that fails leaves them as they were.
 */
using System.IO;
using Xunit;

public class DataTests : Play
{
    void Fetch(string url)
    {
        GameWWWManager manager = GameWWWManager.GetInstance();
        manager.StartCoroutine(manager.WWW_getJson(url));
        Run("wait 1");
    }

    [Fact]
    public void FetchedJsonFillsTheGameDataAndAnUnreadableUrlLeavesIt()
    {
        string json = Path.Combine(Path.GetTempPath(), "monster-" + System.Guid.NewGuid() + ".json");
        File.WriteAllText(json, "{\"怪物\": \"史莱姆\", \"等级\": 3, \"生命\": \"120\", \"攻击\": \"9\"}");
        GameDataManager.wwwGameData = new WWWGameData();

        Fetch(new System.Uri(json).AbsoluteUri);
        File.Delete(json);

        Assert.Equal(("史莱姆", "3", "120"), (GameDataManager.wwwGameData.guaiWu, GameDataManager.wwwGameData.dengJi, GameDataManager.wwwGameData.shengMing));
        // The file was deleted above, so the stub WWW's read throws, the fetch ends with an error,
        // and guaiWu must keep its value.
        Fetch(new System.Uri(json).AbsoluteUri);
        Assert.Equal("史莱姆", GameDataManager.wwwGameData.guaiWu);
    }
}
