/*
 * Spawn creates thirty copies of groundPrefab, one per frame, and records each in a list.
 * DeleteAllGround destroys every recorded layer and then empties the list, so a later Spawn starts
 * from an empty list.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class GroundSpawner :MonoBehaviour{
	public GameObject groundPrefab;
	private List<GameObject> groundLayers = new List<GameObject>();

	public IEnumerator Spawn(){
		for(int i = 1; i <= 30; i++){
			GameObject layer = Instantiate(groundPrefab);
			// Vector3.up * -i stacks the layers one unit apart, so the third is placed at (0, -3,
			// 0).
			layer.transform.position = Vector3.up * -i;
			groundLayers.Add(layer);
			yield return null;
		}
	}

	public void DeleteAllGround(){
		foreach(GameObject layer in groundLayers) Destroy(layer);
		groundLayers.Clear();
	}
}
