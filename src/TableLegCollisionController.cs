/*
 * Logs each frame whether the assigned Leg_Top and Corner box colliders' bounds overlap, and logs
 * trigger entries from objects tagged TableCorner.
 */
using UnityEngine;

[System.Serializable]
public class TableLegCollisionController : MonoBehaviour {

	public BoxCollider Leg_Top;
	public BoxCollider Corner;

	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if (Leg_Top.bounds.Intersects (Corner.bounds)) {
			Debug.Log("colliding");
		} else {
			Debug.Log("Not colliding");
		}
	}

	public virtual void OnTriggerEnter(Collider otherObject){
		if(otherObject.tag == "TableCorner") 
			Debug.Log("collided with table corner");
		
	}

	public virtual void Main () {

	}
}
