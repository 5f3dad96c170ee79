/*
 * Drives the awesome-reels payline renderer through a subclass that exposes its sprite lists. It
 * captures the console lines written by Draw so that the DrawTexture calls can be counted and
 * read. The tests check three things: boxes come only from lines that use pay boxes, and not after
 * SetShouldCreatePaybox(false); boxes play the composition's tile map; and Draw restarts a
 * finished box.
 */
using System;
using System.IO;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot;
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.AwesomeReels;
using UnityEngine;
using Xunit;

public class PaylineRendererTests
{
	// A one-second composition of four frames, so no check can race the clock.
	static readonly AnimatingAEComposition Composition =
		new AnimatingAEComposition(new PhantomTexture(new Texture2D(256, 64) { name = "tiles" }), 64, 64, 4, 250);

	/// <summary>
	/// Subclassing gives the tests access to the protected sprite lists.
	/// </summary>
	class Renderer : HydraAwesomeReelsPaylineRenderer
	{
		public Renderer() : base(new PhantomTexture(new Texture2D(128, 16) { name = "line" }), new PhantomTexture(new Texture2D(64, 64)), Composition) { }
		public PhantomList<PhantomSprite> Paylines => pSpriteList_Paylines;
		public PhantomList<PhantomSprite> Payboxes => pSpriteList_Payboxes;
	}

	static WinningLineInfo Line(bool usePayboxes)
	{
		WinningLineInfo line = new WinningLineInfo { bUsePayboxes = usePayboxes };
		for (int reel = 0; reel < 3; reel++)
		{
			HydraSymbol symbol = new HydraSymbol();
			symbol.SetMidPosition(new Vector2(100 * reel, 50));
			line.pWinningSymbols.Add(symbol);
		}
		return line;
	}

	/// <summary>
	/// Console.Out is swapped so that each DrawTexture call, one line apiece, is collected. It is
	/// then put back for the rest of the run.
	/// </summary>
	static string[] Draw(Renderer renderer)
	{
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		renderer.Draw();
		Console.SetOut(console);
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void OnlyALineThatUsesPayboxesIsDrawnWithABoxOnEachWinningSymbol()
	{
		Renderer renderer = new Renderer();
		renderer.CreatePayline(Line(false));
		// A line with bUsePayboxes false adds no sprites at all, not even payline ones.
		Assert.Empty(Draw(renderer));

		WinningLineInfo line = Line(true);
		renderer.CreatePayline(line);
		Assert.Equal(3, renderer.Payboxes.Size());
		for (int i = 0; i < 3; i++)
		{
			Assert.Equal(line.pWinningSymbols[i].GetMidPosition(), renderer.Payboxes[i].GetMidPosition());
		}
		string[] drawn = Draw(renderer);
		// Three payline sprites are drawn first, then three boxes. The boxes use the composition's
		// "tiles" texture, not the unnamed paybox texture.
		Assert.Equal(6, drawn.Length);
		Assert.All(drawn[..3], call => Assert.StartsWith("DrawTexture line ", call));
		Assert.All(drawn[3..], call => Assert.StartsWith("DrawTexture tiles ", call));
	}

	[Fact]
	public void NoBoxIsCreatedOnceTurnedOff()
	{
		Renderer renderer = new Renderer();
		renderer.SetShouldCreatePaybox(false);
		renderer.CreatePayline(Line(true));
		Assert.Equal(3, renderer.Paylines.Size());
		Assert.Equal(0, renderer.Payboxes.Size());
	}

	[Fact]
	public void DrawShowsAFinishedBoxsLastFrameThenRestartsIt()
	{
		Renderer renderer = new Renderer();
		renderer.CreatePayline(Line(true));
		PhantomSprite box = renderer.Payboxes[0];
		// A start 2000 ms back is past the 4 × 250 = 1000 ms length, so the box counts as
		// complete.
		box.QueueStartAnimation(PhantomUtil.PhantomGetTimeMS() - 2000);
		Assert.True(box.ActionsComplete());

		// Entry 3 is the first box, clamped to frame 3. With 256 / 64 = 4 columns this gives x 3 ×
		// 64 / 256 = 0.75, y 1 − 64 / 64 = 0, width 0.25 and height 1.
		Assert.Contains("source (0.75, 0, 0.25, 1)", Draw(renderer)[3]);
		Assert.False(box.ActionsComplete());
		// After the restart, frame 0 starts at x 0.
		Assert.Contains("source (0, 0, 0.25, 1)", Draw(renderer)[3]);
	}
}
