// Does the host's part that Unity would: creates the GameObjects, adds the components, calls
// Start, and runs the lobby tables, combo-box items and payline renderer as their callers do.
using System;
using System.Reflection;
using System.Threading;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot;
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.AwesomeReels;
using Talmevia.uGUI;
using UnityEngine;

// Start is non-public on the behaviours, so it is looked up by reflection on the runtime type and
// invoked with no arguments. An exception from it arrives wrapped in a TargetInvocationException.
static void Start(MonoBehaviour behaviour) =>
	behaviour.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);

// Camera.main finds the first enabled camera whose GameObject is tagged "MainCamera", so this
// camera must exist before FindCamera starts.
GameObject cameraObject = new GameObject("Main Camera") { tag = "MainCamera" };
cameraObject.AddComponent<Camera>();
GameObject canvasObject = new GameObject("Canvas");
FindCamera findCamera = canvasObject.AddComponent<FindCamera>();
// The canvas has to be assigned before Start, which throws a NullReferenceException without one.
findCamera.canvas = canvasObject.AddComponent<Canvas>();
GameObject persistentObject = new GameObject("Persistent");
Start(findCamera);
Start(persistentObject.AddComponent<Persistant>());
// Reading worldCamera.gameObject throws if Start found no main camera and left worldCamera null.
Console.WriteLine($"canvas: {findCamera.canvas.renderMode} through {findCamera.canvas.worldCamera.gameObject.name}");
Console.WriteLine($"{persistentObject.name}: tag {persistentObject.tag}, kept across scene loads: {UnityEngine.Object.keptAcrossSceneLoads.Contains(persistentObject)}");

// Each argument must parse as an int. With no arguments, slot 318 gives a scene and art name,
// while 113 gives empty strings. An ID past the end of the tables throws.
foreach (string arg in args.Length > 0 ? args : new[] { "318", "113", "1" })
{
	int id = int.Parse(arg);
	Console.WriteLine($"slot {id}: scene \"{MobileLobby.sceneNameBySlotID[id]}\", lobby art \"{MobileLobby.lobbyArtStringBySlotID[id]}\"");
}

ComboBoxItem[] items =
{
	new ComboBoxItem("Bet 1"),
	new ComboBoxItem("Bet 5", new Sprite { name = "coins" }, true),
	new ComboBoxItem("Max bet", () => Console.WriteLine("selected: Max bet")),
};
foreach (ComboBoxItem item in items)
{
	Console.WriteLine($"item: {item.Caption}, image {item.Image?.name ?? "none"}, disabled {item.IsDisabled}");
}
// Runs the select action given to the third item's constructor, which prints its line.
items[2].OnSelect();

PhantomTexture paylineTexture = new PhantomTexture(new Texture2D(128, 16) { name = "payline" });
PhantomTexture payboxTexture = new PhantomTexture(new Texture2D(64, 64) { name = "paybox" });
PhantomTexture boxTiles = new PhantomTexture(new Texture2D(256, 64) { name = "paybox-tiles" });
// Four 64×64 frames fill one row of the 256-wide tile map, each shown for 50 ms, so the
// composition lasts 4 × 50 = 200 ms.
AnimatingAEComposition composition = new AnimatingAEComposition(boxTiles, 64, 64, 4, 50);
HydraAwesomeReelsPaylineRenderer renderer = new HydraAwesomeReelsPaylineRenderer(paylineTexture, payboxTexture, composition);
// Puts three symbols at x 100, 250 and 400 on y 200, and each sprite made from them takes the
// line's colour.
WinningLineInfo Line(bool usePayboxes)
{
	WinningLineInfo line = new WinningLineInfo { bUsePayboxes = usePayboxes, pColor = new PhantomColor(1, 0.8f, 0, 1) };
	for (int reel = 0; reel < 3; reel++)
	{
		HydraSymbol symbol = new HydraSymbol();
		symbol.SetMidPosition(new Vector2(100 + 150 * reel, 200));
		line.pWinningSymbols.Add(symbol);
	}
	return line;
}
Console.WriteLine("payline with pay boxes:");
renderer.CreatePayline(Line(true));
renderer.Draw();
// Sleeping 200 + 50 ms lets the boxes play past their end.
Thread.Sleep((int)composition.GetLengthMS() + 50);
Console.WriteLine($"after {composition.GetLengthMS()} ms, the boxes restart:");
// This Draw shows each finished box's last frame at source (0.75, 0, 0.25, 1) and restarts it, so
// the next Draw shows frame 0 again.
renderer.Draw();
renderer.Draw();

// A fresh renderer is needed, because CreatePayline adds sprites to lists that are kept and drawn
// on every call.
HydraAwesomeReelsPaylineRenderer second = new HydraAwesomeReelsPaylineRenderer(paylineTexture, payboxTexture, composition);
Console.WriteLine("payline without pay boxes (nothing drawn):");
// A line with bUsePayboxes false adds no sprites at all, so Draw writes nothing.
second.CreatePayline(Line(false));
second.Draw();
Console.WriteLine("after SetShouldCreatePaybox(false), a payline without boxes:");
// With pay boxes turned off, the line's three payline sprites are still made but no box is.
second.SetShouldCreatePaybox(false);
second.CreatePayline(Line(true));
second.Draw();
