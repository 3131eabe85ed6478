using Xunit;

// The game keeps its state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RulesTests : Play
{
    [Fact]
    public void AbilityAndSkillColoursFollowTheirBands()
    {
        Assert.Equal("[FFFFFF]", GameDataManager.GetAbilityColor(29));
        Assert.Equal("[FCFD0B]", GameDataManager.GetAbilityColor(30));
        Assert.Equal("[1CFF00]", GameDataManager.GetAbilityColor(69));
        Assert.Equal("[FF9400]", GameDataManager.GetAbilityColor(70));
        Assert.Equal("[FF0000]", GameDataManager.GetAbilityColor(90));
        Assert.Equal(GameDataManager.GetSkillColor("莽撞"), GameDataManager.GetSkillColor("暴躁"));
        Assert.Equal("[FF0000]", GameDataManager.GetSkillColor("厨神"));
        Assert.Equal("FFFFFF", GameDataManager.GetSkillColor("unknown"));
    }
}
