/*
 * Checks how a room builds its lobby row: score as g1-g2, period over maximum, and spectators in
 * brackets only when nonzero.
 */
using Xunit;

public class RoomTests {
	[Fact]
	public void roomGivesItsRow() {
		GameMessage.Room r = new GameMessage.Room { desc = "d", info = "i", g1 = 2, g2 = 1, period = 1, maxperiod = 3, plr = 3, plrmax = 8, spec = 2, cookie = 7 };
		Assert.Equal(new[] { "d", "i", "2-1", "1/3", "3/8(2)" }, r.getColumns());
		r.spec = 0;
		Assert.Equal("3/8", r.getColumns()[4]);
		Assert.Equal("7", r.getId());
		Assert.Equal("[7: d score=2-1 plr=3/8]", r.ToString());
	}
}
