using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// ShowMessage sets the text, color and visibility and starts a countdown of the given seconds.
/// Each Update subtracts the frame time and hides the text once the countdown reaches zero.
/// </summary>
public class MessageHandler :MonoBehaviour{
	public static MessageHandler _instance;
	public Text messageText;
	private float remainingTime;

	void Awake(){
		_instance = this;
	}

	void Update(){
		remainingTime -= Time.deltaTime;
		// remainingTime starts at zero, so the first Update hides the text even before any message
		// is shown.
		if(remainingTime <= 0) messageText.SetActive(false);
	}

	public void ShowMessage(string message, float seconds, Color color){
		messageText.text = message;
		messageText.color = color;
		messageText.SetActive(true);
		remainingTime = seconds;
	}
}
