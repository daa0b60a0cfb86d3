/*
 * Each frame, turns this object so it faces the assigned target.
 */
using UnityEngine;

[System.Serializable]
public class Follow : MonoBehaviour
{
    public Transform target;
    public void Update() {
        transform.LookAt(target);
    }
	public void Main()
	{
	
	}
}
