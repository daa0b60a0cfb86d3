/*
 * Drives this object's hinge joint and the other object's hinge joint together from two named
 * buttons. Holding either button sets both springs to a 45 degree target with the tight strength;
 * otherwise both ease back toward zero with the lax strength. If both buttons are held, the right
 * button wins because it is checked second.
 */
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
		int springStrength = laxSpringStrength;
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
		// JointSpring is a struct, so each copy is edited and then assigned back for the change to
		// take effect.
		JointSpring spring = this.GetComponent<HingeJoint>().spring;
		spring.targetPosition = target;
		this.GetComponent<HingeJoint>().spring = spring;
		JointSpring spring2 = other.GetComponent<HingeJoint>().spring;
		spring2.targetPosition = target;
		other.GetComponent<HingeJoint>().spring = spring2;
		JointSpring spring3 = this.GetComponent<HingeJoint>().spring;
		spring3.spring = springStrength;
		this.GetComponent<HingeJoint>().spring = spring3;
		JointSpring spring4 = other.GetComponent<HingeJoint>().spring;
		spring4.spring = springStrength;
		other.GetComponent<HingeJoint>().spring = spring4;		
	}
	public void Main() {
	
	}
}
