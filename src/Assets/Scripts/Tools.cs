/*
 * MoveTransform moves target in a straight line from one point to another over a given number of
 * seconds, one step per frame, then sets it exactly on the end point.
 */
using System.Collections;
using UnityEngine;
public class Tools{
	public static IEnumerator MoveTransform(Transform target, float time, Vector3 from, Vector3 to){
		// With 0.1-second frames and time 1, t stops at about 0.9, so the assignment after the
		// loop is what places the target exactly on the end point; a time of zero or less skips
		// the loop.
		for(float t = 0; t < time; t += Time.deltaTime){
			target.position = Vector3.Lerp(from, to, t / time);
			yield return null;
		}
		target.position = to;
	}
}
