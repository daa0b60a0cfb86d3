/*
 * Each frame, moves and tilts this object from mouse movement. The clamped deltas, times scale and
 * frame time, translate it along local X and Z. The same deltas, times rscale, rotate it about X
 * and Z.
 */
using UnityEngine;

[System.Serializable]
public class movepan : MonoBehaviour
{
    public int scale;
    public int rscale;
    public int bound;
    public int startx;
    public int starty;
    public int startz;
    public object oldx;
	public object oldy;

    public movepan() {
		this.scale = 50;		
		this.rscale = 1;		
		this.bound = 10;		
		this.startx = 0;		
		this.starty = 0;		
		this.startz = 0;		
    }
    public void Start() {
        oldx = Input.GetAxis("Mouse X");
        oldy = Input.GetAxis("Mouse Y");
    }
    public void Update() {
        float x = Input.GetAxis("Mouse X");
        float y = Input.GetAxis("Mouse Y");
        // With bound 10, a reading of 12 becomes 10 and a reading of -15 becomes -10.
        x = Mathf.Min(this.bound, Mathf.Max(this.bound * -1, x));
        y = Mathf.Min(this.bound, Mathf.Max(this.bound * -1, y));
        transform.Translate(scale * x * Time.deltaTime, 0, scale * y * Time.deltaTime);
        transform.Rotate(rscale * x, 0, rscale * y);
		oldx = x;
		oldy = y;
    }
	public void Main()
	{
	
	}
}
