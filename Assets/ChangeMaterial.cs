/*
 * Holds only a palette count, a pickup flag and an index, which other components set.
 */
using UnityEngine;

public class ChangeMaterial : MonoBehaviour {

	public int MaterialCount;
	public bool ParetGetJudge;
	public int index;
}
