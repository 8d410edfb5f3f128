// The start: plays the engine's part for the scripts in src/.
using System;
using UnityEngine;

Table.Lay ();
GameObject[] corners = GameObject.FindGameObjectsWithTag ("TableCorner");
GameObject[] sides = GameObject.FindGameObjectsWithTag ("TableSide");
GameObjectiveController objective = new GameObjectiveController ();
objective.Update ();
Console.WriteLine ("Win code: " + objective.checkWinConds ());
sides[0].collider.bounds.center.y = 5;
Console.WriteLine ("Win code with one side away: " + objective.checkWinConds ());

TableLegCollisionController leg = new TableLegCollisionController ();
leg.Leg_Top = GameObject.FindGameObjectsWithTag ("TableLegTop")[0].collider;
leg.Corner = corners[0].collider;
leg.Update ();
leg.Corner = corners[1].collider;
leg.Update ();
leg.OnTriggerEnter (corners[0].collider);
leg.OnTriggerEnter (sides[1].collider);

public static class Table {

	// A corner at each of (±1, 1, ±1) with a leg top under it, and a side along each edge.
	public static void Lay () {
		GameObject.ClearScene ();
		for (int x = -1; x <= 1; x += 2)
			for (int z = -1; z <= 1; z += 2) {
				Box ("TableCorner", x, 1, z, 0.5f, 0.5f);
				Box ("TableLegTop", x, 0.6f, z, 0.5f, 0.5f);
				bool alongX = x == z;
				Box ("TableSide", alongX ? 0 : x, 1, alongX ? z : 0, alongX ? 2 : 0.5f, alongX ? 0.5f : 2);
			}
	}

	static void Box (string tag, float x, float y, float z, float width, float depth) {
		new GameObject (tag, new Bounds (new Vector3 (x, y, z), new Vector3 (width, 0.5f, depth)));
	}
}
