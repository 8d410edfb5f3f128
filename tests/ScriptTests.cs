/*
 * Tests the two table scripts against scenes built by Table.Lay. It checks the objective's win
 * code and, by capturing console output, the text the leg controller prints.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests {

	/// <summary>
	/// Redirects console output, including Debug.Log, into a string and trims it, so the trailing
	/// newline doesn't affect comparisons.
	/// </summary>
	static string Logged (Action run) {
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		run ();
		return output.ToString ().Trim ();
	}

	[Fact]
	public void WinCodeIsThreeOnlyForAWholeTable () {
		GameObjectiveController objective = new GameObjectiveController ();
		Table.Lay ();
		Assert.Equal (3, objective.checkWinConds ());
		GameObject.FindGameObjectsWithTag ("TableSide")[0].collider.bounds.center.y = 5;
		Assert.Equal (0, objective.checkWinConds ());
		Table.Lay ();
		GameObject.FindGameObjectsWithTag ("TableLegTop")[0].collider.bounds.center.y = 5;
		Assert.Equal (0, objective.checkWinConds ());
		GameObject.ClearScene ();
		Assert.Equal (0, objective.checkWinConds ());
	}

	[Fact]
	public void LegLogsWhetherItsTopMeetsItsCorner () {
		Table.Lay ();
		GameObject[] corners = GameObject.FindGameObjectsWithTag ("TableCorner");
		TableLegCollisionController leg = new TableLegCollisionController ();
		leg.Leg_Top = GameObject.FindGameObjectsWithTag ("TableLegTop")[0].collider;
		leg.Corner = corners[0].collider;
		Assert.Equal ("colliding", Logged (leg.Update));
		leg.Corner = corners[1].collider;
		// Leg top 0 at (-1, 0.6, -1) meets corner 0 at (-1, 1, -1): the doubled y gap of 0.8 is
		// within the summed heights of 1. Corner 1 at (-1, 1, 1) lies 2 away in z.
		Assert.Equal ("Not colliding", Logged (leg.Update));
	}

	[Fact]
	public void TriggerLogsOnlyForATableCorner () {
		TableLegCollisionController leg = new TableLegCollisionController ();
		Assert.Equal ("collided with table corner", Logged (() => leg.OnTriggerEnter (new Collider { tag = "TableCorner" })));
		Assert.Equal ("", Logged (() => leg.OnTriggerEnter (new Collider { tag = "TableSide" })));
	}
}
