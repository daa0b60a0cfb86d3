/*
 * Moves this object across its local X and Z plane from input axes.
 */
using UnityEngine;

[System.Serializable]
public class Move1 : MonoBehaviour {

    public float speed;

    public Move1()
    {
        this.speed = 5;
    }
	public void Update () {
        // Scaling by Time.deltaTime makes speed mean units per second.
        float x = Input.GetAxis("Horizontal") * Time.deltaTime * speed;
        float z = Input.GetAxis("Vertical") * Time.deltaTime * speed;
        transform.Translate(x,0,z);
	}
	public void Main() {
	
	}
}
