using Xunit;

public class BurgerTests
{
	[Fact]
	public void Smoke()
	{
		string output = Player.Run("level 5\nadd BurgerScenes BurgerMaking\nwait 5\nshow burgerc1lowr\n");
		Assert.Contains("burgerc1lowr: position", output);
	}
}
