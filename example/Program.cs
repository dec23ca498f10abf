// Does the engine's part: builds the objects, adds the scripts and calls what a scene or a player would.
using System;
using System.Threading;
using Com.Google.Android.Gms.Common.Api;
using Com.Google.Android.Gms.Games.Stats;
using UnityEngine;
using UnityEngine.SceneManagement;

var root = new GameObject();
var animator = root.AddComponent<Animator>();
var rootBody = root.AddComponent<Rigidbody2D>();
var bone = new GameObject();
bone.transform.SetParent(root.transform);
bone.transform.localEulerAngles = new Vector3(0, 0, 170);
var hinge = bone.AddComponent<HingeJoint2D>();
hinge.limits = new JointAngleLimits2D { min = -30, max = 45 };
var boneBody = bone.AddComponent<Rigidbody2D>();
// An empty GameObject nested under the bone; nothing else in this program refers to it.
new GameObject().transform.SetParent(bone.transform);
var ragdoll = root.AddComponent<RagdollRefreshJointsScript>();
Console.WriteLine($"hinge limits: {hinge.limits.min}..{hinge.limits.max}");

// The local function reads the captured animator and bodies each time it runs, so each print shows
// the state left by the call just before it.
void PrintPhysic(string step) => Console.WriteLine($"{step}: animator enabled {animator.enabled}, bodies {rootBody.bodyType}, {boneBody.bodyType}");
ragdoll.EnablePhysic();
PrintPhysic("EnablePhysic");
ragdoll.DisablePhysic();
PrintPhysic("DisablePhysic");

// The tests poll for up to five seconds for this scene change, so the one-second sleep below gives
// it time to happen before the scene name is printed.
new GameObject().AddComponent<TestLogo>();
Thread.Sleep(1000);
Console.WriteLine($"TestLogo loaded {SceneManager.GetActiveScene().name}");
var button = new GameObject().AddComponent<TestButton>();
button.type = TestSceneGo.TestMoreGames2;
button.Click();
Console.WriteLine($"TestButton loaded {SceneManager.GetActiveScene().name}");

var printed = new PrintStats();
// The stub fills the returned PendingResult on another task, so the callback may run on a worker
// thread after this line returns.
new PlayGamesStats { numberOfSessions = 12, daysSinceLastPlayed = 3, churnProbability = 0.25f }.loadPlayerStats(new GoogleApiClient(), false).setResultCallback(printed);
// Wait with a timeout returns false instead of throwing when time runs out, so the program ends
// either way.
printed.done.Wait(5000);

class PrintStats : ResultCallback<Stats_LoadPlayerStatsResult>
{
	/// <summary>
	/// Set at the end of onResult whether or not the status succeeded, so the main thread's wait
	/// ends in both cases.
	/// </summary>
	public ManualResetEventSlim done = new();

	public void onResult(Stats_LoadPlayerStatsResult arg_Result_1)
	{
		if (arg_Result_1.getStatus().isSuccess())
		{
			PlayerStats stats = arg_Result_1.getPlayerStats();
			Console.WriteLine($"player stats: {stats.getNumberOfSessions()} sessions, {stats.getDaysSinceLastPlayed()} days since played, churn {stats.getChurnProbability()}");
		}
		done.Set();
	}
}
