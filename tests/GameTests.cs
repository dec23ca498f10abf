/*
 * Runs xUnit checks on the ragdoll script, the scene-loading scripts and the stats path through
 * PlayGamesStats and PendingResult. The Unity tests build their own objects but read and change
 * the shared active scene. The stats test awaits callbacks that may arrive from a background task,
 * so every wait has a timeout.
 */
using System;
using System.Threading.Tasks;
using Com.Google.Android.Gms.Common.Api;
using Com.Google.Android.Gms.Games.Stats;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class, since the scene state is shared.
public class GameTests
{
	/// <summary>
	/// Makes an empty GameObject under parent and returns its transform; two nested calls put a
	/// component two levels below the root.
	/// </summary>
	static Transform Child(Transform parent)
	{
		Transform child = new GameObject().transform;
		child.SetParent(parent);
		return child;
	}

	/// <summary>
	/// In each row the expected limits are the given ones shifted by a single amount: row one by
	/// the bone's 170 (−30+170=140, 45+170=215), and the rows with root scale x −1 by 155 and −35.
	/// </summary>
	[Theory]
	[InlineData(-30, 45, 170, 1, 140, 215)]
	[InlineData(-30, 45, -170, -1, 125, 200)]
	[InlineData(-30, 45, 20, -1, -65, 10)]
	public void AwakeRebasesEveryHinge(float min, float max, float rotation, float rootScaleX, float expectedMin, float expectedMax)
	{
		var root = new GameObject();
		root.transform.localScale = new Vector3(rootScaleX, 1, 1);
		Transform bone = Child(Child(root.transform));
		bone.localEulerAngles = new Vector3(0, 0, rotation);
		var hinge = bone.gameObject.AddComponent<HingeJoint2D>();
		hinge.limits = new JointAngleLimits2D { min = min, max = max };
		// Nothing else is called after adding the script, so the limits must already be rebased
		// when AddComponent returns.
		root.AddComponent<RagdollRefreshJointsScript>();
		Assert.Equal((expectedMin, expectedMax), (hinge.limits.min, hinge.limits.max));
	}

	[Fact]
	public void EnablePhysicThenDisablePhysic()
	{
		var root = new GameObject();
		var animator = root.AddComponent<Animator>();
		var body = Child(Child(root.transform)).gameObject.AddComponent<Rigidbody2D>();
		// Starting as Kinematic makes the switch to Dynamic visible, and it lets the test check
		// that DisablePhysic brings back Kinematic.
		body.bodyType = RigidbodyType2D.Kinematic;
		var ragdoll = root.AddComponent<RagdollRefreshJointsScript>();
		ragdoll.EnablePhysic();
		Assert.Equal((false, RigidbodyType2D.Dynamic), (animator.enabled, body.bodyType));
		ragdoll.DisablePhysic();
		// The animator stays disabled after DisablePhysic; only the body type changes back.
		Assert.Equal((false, RigidbodyType2D.Kinematic), (animator.enabled, body.bodyType));
	}

	[Fact]
	public async Task LogoAndButtonLoadTheirScenes()
	{
		var button = new GameObject().AddComponent<TestButton>();
		// Each enum value must load the scene with the same name at once, because the name is
		// checked right after Click.
		foreach (TestSceneGo type in Enum.GetValues<TestSceneGo>())
		{
			button.type = type;
			button.Click();
			Assert.Equal(type.ToString(), SceneManager.GetActiveScene().name);
		}
		new GameObject().AddComponent<TestLogo>();
		// TestLogo changes the scene later, so this polls every 50 ms for at most 100 rounds,
		// about five seconds, before the final assert.
		for (int i = 0; i < 100 && SceneManager.GetActiveScene().name != "TestMoreGames"; i++)
			await Task.Delay(50);
		Assert.Equal("TestMoreGames", SceneManager.GetActiveScene().name);
	}

	class Loaded : ResultCallback<Stats_LoadPlayerStatsResult>
	{
		public TaskCompletionSource<Stats_LoadPlayerStatsResult> result = new();

		/// <summary>
		/// Completing a TaskCompletionSource lets the test await a callback that the stub may call
		/// from a background task.
		/// </summary>
		public void onResult(Stats_LoadPlayerStatsResult arg_Result_1) => result.SetResult(arg_Result_1);
	}

	[Fact]
	public async Task StatsReachTheCallbackSetBeforeOrAfterTheResult()
	{
		var stats = new PlayGamesStats { numberOfSessions = 7, churnProbability = 0.5f };
		var before = new Loaded();
		// The stub sets this result on another task, so this callback may be registered before or
		// after setResult runs.
		stats.loadPlayerStats(new GoogleApiClient(), false).setResultCallback(before);
		var arrived = new PendingResult<Stats_LoadPlayerStatsResult>();
		arrived.setResult(stats);
		var after = new Loaded();
		// The result is already set here, so setResultCallback calls onResult at once.
		arrived.setResultCallback(after);
		foreach (Loaded loaded in new[] { before, after })
		{
			// WaitAsync limits each wait to five seconds, so a callback that never comes fails the
			// test with a TimeoutException instead of hanging.
			var result = await loaded.result.Task.WaitAsync(TimeSpan.FromSeconds(5));
			Assert.True(result.getStatus().isSuccess());
			Assert.Equal((7, 0.5f), (result.getPlayerStats().getNumberOfSessions(), result.getPlayerStats().getChurnProbability()));
		}
	}
}
