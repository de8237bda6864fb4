/*
 * Runs one timed digging round. SetupDigging loads the time limit, shows the dig scene, spawns
 * ground and caches the trail object. StartDigging unpauses, and Update then counts down until
 * time runs out and starts GameOver. GameOver shows the coin total, stores the deepest trail depth
 * and re-enables setup. OnClickGameOverNext moves the camera back and clears the ground.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class DiggingGame :MonoBehaviour{
	public static DiggingGame _instance;
	public bool isPaused = true;
	/// <summary>
	/// Denominator for the fill bar; replaced by the upgrade value in SetupDigging.
	/// </summary>
	private float allTime = 20f;
	
	public GameObject digButton; 
	public DragCamera dragCam;
	public bool isSetUp;
	public bool isGameOver;
	public GameObject digScene;
	public GameObject digUi;
	public GameObject[] explosionPrefab;
	public GameObject[] deathPrefab;
	public GameObject plusText;
	public Image remainingTimeFillImage;
	public Text timeText;
	private float remainingTime;
	
	public GameObject gameOverPanel;
	public Text gameOverCoins;
	[HideInInspector]public float coinsCollected;
	public Text digText;
	
	public GameObject bestScoreLine;
	private GameObject trail;
	
	/// <summary>
	/// Blocks repeated setup clicks until GameOver sets it back to true.
	/// </summary>
	private bool canClickOnSetup=true;


	void Awake(){
		_instance = this;
	}

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if(!isPaused){
			remainingTime -= Time.deltaTime;
			// Fill shrinks linearly: with 10 of 20 seconds left, fillAmount is 0.5.
			remainingTimeFillImage.fillAmount = remainingTime/allTime;
			timeText.text = string.Format ("{0:0}", remainingTime)+ LocalizationData.Instance.GetText("SEC", BuildSetting.Instance.language);
		}
		// Runs only once per round, because isPaused is set to true before the coroutine starts.
		if(!isPaused && remainingTime <= 0){
			isGameOver = true;
			isPaused = true;
			StartCoroutine(GameOver());
            MessageHandler._instance.ShowMessage(SingletonBase<LocalizationData>.Instance.GetText("35", BuildSetting.Instance.language), 1.5f, Color.red);
        }
	}

	public void StartDigging () {
		isPaused = false;
	}

	public void SetupDigging () {
        if (!canClickOnSetup) return;
		canClickOnSetup=false;
		allTime = DigUpgrades._instance.digTimeValue;
		remainingTime = allTime;
		timeText.text = string.Format ("{0:0}", remainingTime)+ LocalizationData.Instance.GetText("SEC", BuildSetting.Instance.language);
		digButton.SetActive(false);
		digScene.SetActive(true);
		dragCam.dragTransform.position = Vector3.zero;
		
		Transform mc = dragCam.transform;
		mc.position = Vector3.zero;
		dragCam.enabled = false;
		StartCoroutine(Tools.MoveTransform(Camera.main.transform,0.5f,new Vector3(Camera.main.transform.position.x,0,-10),new Vector3(0,-9,-10)));
		StartCoroutine(GetComponent<GroundSpawner>().Spawn());
		isSetUp = true;
		isGameOver = false;
		coinsCollected = 0;
		digUi.SetActive(true);
			
			// The best score is a world y position, so the line sits at the stored depth.
			bestScoreLine.transform.position = Vector3.up * PlayerPrefs.GetFloat("DIG_BEST_SCORE", -20f);

		// Cached here because GameOver reads the trail's position, so setup must run first.
		trail = FindObjectOfType<Trail>().gameObject;

    }

	public IEnumerator GameOver(){
		yield return new WaitForSeconds(0.5f);

		gameOverPanel.SetActive(true);
		gameOverCoins.text = CurrencyManager.GetSuffix((int)coinsCollected);

			isSetUp = false;
			isGameOver = true;
			// Lower y means deeper. A stored -15 with the trail at -18 saves -18.
			if(PlayerPrefs.GetFloat("DIG_BEST_SCORE", -10f) > trail.transform.position.y){
				PlayerPrefs.SetFloat("DIG_BEST_SCORE", trail.transform.position.y);
			}

		canClickOnSetup=true;
	}

	public void OnClickGameOverNext(){
		StartCoroutine(Tools.MoveTransform(Camera.main.transform,2.5f, new Vector3(Camera.main.transform.position.x,Camera.main.transform.position.y,-10),new Vector3(0,0.5f,-10)));
		StartCoroutine(DeleteGroundLayers());
		digUi.SetActive(false);
	}

	private IEnumerator DeleteGroundLayers(){
		// Matches the 2.5 second camera move, so the ground is removed only after the camera has
		// left it.
		yield return new WaitForSeconds(2.5f);
		GetComponent<GroundSpawner>().DeleteAllGround();
		digScene.SetActive(false);
		digButton.SetActive(true);
	}
}
