using UnityEngine;

[System.Serializable]
public class Move2 : MonoBehaviour {
	public float speed;
	public GameObject other;
	public int laxSpringStrength;
	public int tightSpringStrength;
	public string keyleft;
	public string keyright;

	public Move2()
	{
		this.speed = 5;
		this.laxSpringStrength = 3;
		this.tightSpringStrength = 6;
	}
	public void Update () {
		int target = 0;
		// Released buttons leave the spring lax at rest angle 0; pressing tightens it.
		int springStrength = laxSpringStrength;
		// Right is checked after left, so holding both buttons swings to -45.
		if (Input.GetButton(keyleft))
		{
			target = 45;
			springStrength = tightSpringStrength;
		}
		if (Input.GetButton(keyright))
		{
			target = -45;
			springStrength = tightSpringStrength;
		}
		int target2 = target;
		// JointSpring is a struct: edit a copy and assign it back, or the joint never changes.
		JointSpring spring = this.GetComponent<HingeJoint>().spring;
		(spring).targetPosition = target2;
		(this.GetComponent<HingeJoint>().spring) = spring;
		// The paired paddle gets the same target and strength, so both swing together.
		int target3 = target;
		JointSpring spring2 = other.GetComponent<HingeJoint>().spring;
		(spring2).targetPosition = target3;
		(other.GetComponent<HingeJoint>().spring) = spring2;
		int springStrength2 = springStrength;
		JointSpring spring3 = this.GetComponent<HingeJoint>().spring;
		(spring3).spring = springStrength2;
		(this.GetComponent<HingeJoint>().spring) = spring3;
		int springStrength3 = springStrength;
		JointSpring spring4 = other.GetComponent<HingeJoint>().spring;
		(spring4).spring = springStrength3;
		(other.GetComponent<HingeJoint>().spring) = spring4;		
	}
	public void Main() {
	
	}
}
