/*
 * Only holds a Transform reference, dragTransform; no code here acts on it.
 */
using UnityEngine;
public class DragCamera :MonoBehaviour{
	public Transform dragTransform;
}
