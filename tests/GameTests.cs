using System;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class, since the scene state is shared.
public class GameTests
{
	static Transform Child(Transform parent)
	{
		Transform child = new GameObject().transform;
		child.SetParent(parent);
		return child;
	}

	[Theory]
	[InlineData(-30, 45, 170, 1, -145, 140)]
	[InlineData(-30, 45, -170, 1, -125, 160)]
	[InlineData(-30, 45, 20, -1, -65, 10)]
	public void AwakeRebasesEveryHinge(float min, float max, float rotation, float rootScaleX, float expectedMin, float expectedMax)
	{
		var root = new GameObject();
		root.transform.localScale = new Vector3(rootScaleX, 1, 1);
		Transform bone = Child(Child(root.transform));
		bone.localEulerAngles = new Vector3(0, 0, rotation);
		var hinge = bone.gameObject.AddComponent<HingeJoint2D>();
		hinge.limits = new JointAngleLimits2D { min = min, max = max };
		root.AddComponent<RagdollRefreshJointsScript>();
		Assert.Equal((expectedMin, expectedMax), (hinge.limits.min, hinge.limits.max));
	}

	[Fact]
	public void EnablePhysicThenDisablePhysic()
	{
		var root = new GameObject();
		var animator = root.AddComponent<Animator>();
		var body = Child(Child(root.transform)).gameObject.AddComponent<Rigidbody2D>();
		body.bodyType = RigidbodyType2D.Kinematic;
		var ragdoll = root.AddComponent<RagdollRefreshJointsScript>();
		ragdoll.EnablePhysic();
		Assert.Equal((false, RigidbodyType2D.Dynamic), (animator.enabled, body.bodyType));
		ragdoll.DisablePhysic();
		Assert.Equal((false, RigidbodyType2D.Kinematic), (animator.enabled, body.bodyType));
	}

	[Fact]
	public async Task LogoAndButtonLoadTheirScenes()
	{
		var button = new GameObject().AddComponent<TestButton>();
		foreach (TestSceneGo type in Enum.GetValues<TestSceneGo>())
		{
			button.type = type;
			button.Click();
			Assert.Equal(type.ToString(), SceneManager.GetActiveScene().name);
		}
		new GameObject().AddComponent<TestLogo>();
		for (int i = 0; i < 100 && SceneManager.GetActiveScene().name != "TestMoreGames"; i++)
			await Task.Delay(50);
		Assert.Equal("TestMoreGames", SceneManager.GetActiveScene().name);
	}
}
