/*
 * Checks the lobby tables indexed by slot ID. Slot 318 gives a scene and art name, slot 113 gives
 * empty strings in both tables, and 452 lies past the end and throws.
 */
using System;
using Xunit;

public class MobileLobbyTests
{
	[Fact]
	public void TablesGiveTheEntryEmptyOrThrowBySlotID()
	{
		Assert.Equal("leprechaunsfortune", MobileLobby.sceneNameBySlotID[318]);
		Assert.Equal("thumb_leprechauns-fortune", MobileLobby.lobbyArtStringBySlotID[318]);
		Assert.Equal(string.Empty, MobileLobby.sceneNameBySlotID[113]);
		Assert.Equal(string.Empty, MobileLobby.lobbyArtStringBySlotID[113]);
		Assert.Throws<IndexOutOfRangeException>(() => MobileLobby.sceneNameBySlotID[452]);
	}
}
