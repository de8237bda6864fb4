/*
 * Holds a dig time of 20 by default and publishes the instance through _instance on Awake.
 */
using UnityEngine;
public class DigUpgrades :MonoBehaviour{
	public static DigUpgrades _instance;
	public float digTimeValue = 20f;

	void Awake(){
		_instance = this;
	}
}
