/*
 * Checks that setting Caption, Image and IsDisabled stores each value before raising OnUpdate, so
 * the handler sees every change made so far.
 */
using System.Collections.Generic;
using Talmevia.uGUI;
using UnityEngine;
using Xunit;

public class ComboBoxItemTests
{
	[Fact]
	public void EachSetterStoresThenRaisesOnUpdate()
	{
		Sprite image = new Sprite();
		ComboBoxItem item = new ComboBoxItem("Bet 1", () => { });
		List<string> seen = new List<string>();
		item.OnUpdate = () => seen.Add($"{item.Caption} {item.Image?.name} {item.IsDisabled}");
		image.name = "coins";

		item.Caption = "Bet 5";
		item.Image = image;
		item.IsDisabled = true;

		// The first entry has two spaces because Image is still null, and its name formats as
		// empty.
		Assert.Equal(new[] { "Bet 5  False", "Bet 5 coins False", "Bet 5 coins True" }, seen);
	}
}
