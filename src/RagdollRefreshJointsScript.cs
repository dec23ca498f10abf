/*
 * Awake walks the whole transform tree once, shifting each HingeJoint2D's limits by that object's
 * local z rotation and mirroring them when this root is flipped on x. EnablePhysic turns off the
 * Animator fetched in Awake and makes every Rigidbody2D dynamic. DisablePhysic makes them
 * kinematic again but does not re-enable the Animator.
 */
using UnityEngine;

public class RagdollRefreshJointsScript : MonoBehaviour
{

	Animator animator;

	void Awake()
	{
		RecurseFixJointsLimit(transform);

		animator = GetComponent<Animator>();
	}

	void RecurseFixJointsLimit(Transform obj)
	{
		HingeJoint2D hinge = obj.GetComponent<HingeJoint2D>();
		if (hinge)
		{
			JointAngleLimits2D limits = hinge.limits;
			float localRotation = obj.transform.localEulerAngles.z;

			// Example: limits -30..45 at a rotation of 90 become 60..135.
			limits.min = FixedAngle(limits.min + localRotation);
			limits.max = FixedAngle(limits.max + localRotation);

			// Uses the root's scale, not the child's, so one flip mirrors every joint; 60..135
			// becomes -135..-60.
			if (transform.localScale.x < 0)
			{
				float temp = limits.min;
				limits.min = FixedAngle(-limits.max);
				limits.max = FixedAngle(-temp);
			}

			// A range wrapped past 180 keeps max above min.
			if (limits.min > limits.max)
				limits.max += 360;

			hinge.limits = limits;
		}

		foreach (Transform child in obj)
			RecurseFixJointsLimit(child);
	}

	/// <summary>
	/// Brings an angle into -180..180 by whole turns; for example, 190 becomes -170.
	/// </summary>
	float FixedAngle(float value)
	{
		while (value > 180)
			value -= 360;
		while (value < -180)
			value += 360;
		return value;
	}

	public void EnablePhysic()
	{
		animator.enabled = false;
		RecursePhysicsOffOn(transform, true);
	}

	public void DisablePhysic()
	{
		RecursePhysicsOffOn(transform, false);
	}

	void RecursePhysicsOffOn(Transform obj, bool value)
	{
		Rigidbody2D rigbody = obj.GetComponent<Rigidbody2D>();

		if (rigbody)
		{
			if (value)
				rigbody.bodyType = RigidbodyType2D.Dynamic;
			else
				rigbody.bodyType = RigidbodyType2D.Kinematic;
		}

		foreach (Transform child in obj)
			RecursePhysicsOffOn(child, value);
	}
}
