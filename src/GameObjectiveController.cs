/*
 * Decides whether a table has been assembled by comparing the axis-aligned bounding boxes of
 * colliders on objects tagged as corners, leg tops and sides. Both Update and checkWinConds run
 * the same tally: corner–leg-top overlaps, then sides touching two corners. checkWinConds returns
 * 3 when both tallies are exactly 4, otherwise 0.
 */
using UnityEngine;

[System.Serializable]
public class GameObjectiveController : MonoBehaviour {

	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {

		// Counts every overlapping corner–leg-top pair, so one corner touching two leg tops adds
		// 2.
		int tableIntact = 0;

		GameObject[] corners = GameObject.FindGameObjectsWithTag ("TableCorner");
		GameObject[] legTops = GameObject.FindGameObjectsWithTag ("TableLegTop");

		foreach(GameObject corner in corners)
		{
			foreach(GameObject top in legTops)
				if(top.collider.bounds.Intersects(corner.collider.bounds))
					tableIntact++;
		}

		int sideMatches = 0;
		int numIntactSides = 0;

		GameObject[] sides = GameObject.FindGameObjectsWithTag ("TableSide");

		foreach (GameObject side in sides) {
			// Reset for each side; the break stops counting once a side overlaps two corners, so
			// no side counts twice.
			sideMatches = 0;
			foreach(GameObject corner in corners)
			{
				if( side.collider.bounds.Intersects(corner.collider.bounds))
					sideMatches++;

				if(sideMatches == 2)
				{
					numIntactSides ++;
					break;
				}
			}
		}

		if(numIntactSides == 4)
		if(tableIntact == 4)
		{

		}
		
	}

	// Checks to see if the player has won
	public virtual int checkWinConds(){
		int tableIntact = 0;

		GameObject[] corners = GameObject.FindGameObjectsWithTag ("TableCorner");
		GameObject[] legTops = GameObject.FindGameObjectsWithTag ("TableLegTop");

		foreach(GameObject corner in corners)
		{
			foreach(GameObject top in legTops)
				if(top.collider.bounds.Intersects(corner.collider.bounds))
					tableIntact++;
		}

		int sideMatches = 0;
		int numIntactSides = 0;

		GameObject[] sides = GameObject.FindGameObjectsWithTag ("TableSide");
		
		foreach (GameObject side in sides) {
			sideMatches = 0;
			foreach(GameObject corner in corners)
			{
				if( side.collider.bounds.Intersects(corner.collider.bounds))
					sideMatches++;
				
				if(sideMatches == 2)
				{
					numIntactSides ++;
					break;
				}
			}
		}

		// Exactly four of each is required; for example, five corner–leg overlaps yields 0.
		if(numIntactSides == 4)
		if(tableIntact == 4){ return 3;}

		return 0;
	}

	public virtual void Main () {

	}
}
