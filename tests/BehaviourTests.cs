/*
 * Checks two behaviours by calling their Start through reflection. FindCamera puts its canvas in
 * ScreenSpaceCamera mode and points it at the main camera, or leaves it null while none qualifies,
 * and throws when it has no canvas. Persistant tags its GameObject and keeps it across scene
 * loads.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-in's cameras and kept objects are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BehaviourTests
{
	// Calls Start as Unity does.
	static void Start(MonoBehaviour behaviour) =>
		behaviour.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)
			.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);

	[Fact]
	public void FindCameraRendersTheCanvasThroughTheMainCameraOnly()
	{
		GameObject canvasObject = new GameObject("Canvas");
		FindCamera findCamera = canvasObject.AddComponent<FindCamera>();
		findCamera.canvas = canvasObject.AddComponent<Canvas>();
		// This camera is not tagged "MainCamera", so Start ignores it and worldCamera stays null.
		new GameObject("Other").AddComponent<Camera>();

		Start(findCamera);
		Assert.Equal(RenderMode.ScreenSpaceCamera, findCamera.canvas.renderMode);
		Assert.Null(findCamera.canvas.worldCamera);

		Camera main = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		Start(findCamera);
		Assert.Same(main, findCamera.canvas.worldCamera);
		// Cameras stay in a static list, so the camera is disabled to keep Camera.main from
		// finding it in later tests.
		main.enabled = false;
	}

	[Fact]
	public void FindCameraWithoutCanvasThrows()
	{
		// DoNotWrapExceptions in Start lets this NullReferenceException arrive as itself, not
		// wrapped in a TargetInvocationException.
		Assert.Throws<NullReferenceException>(() => Start(new GameObject("Canvas").AddComponent<FindCamera>()));
	}

	[Fact]
	public void PersistantTagsItsObjectAndKeepsItAcrossSceneLoads()
	{
		GameObject persistent = new GameObject("Persistent");
		Start(persistent.AddComponent<Persistant>());
		Assert.Equal("Persistant", persistent.tag);
		Assert.Contains(persistent, UnityEngine.Object.keptAcrossSceneLoads);
	}
}
