/*
 * Main creates the upgrade, message, ground and trail objects before the game, starts a dig round
 * holding 2500 coins, runs two spans of frames and prints the timer, message, coin and best-score
 * readouts.
 */
using System;
using UnityEngine;
// Plays the engine's part: loads the scene and runs frames.
public class Example{
	static void Main(){
		new DigUpgrades();
		new MessageHandler();
		new GroundSpawner();
		new Trail().transform.position = new Vector3(0, -12, 0);
		DiggingGame game = new DiggingGame();
		game.SetupDigging();
		game.StartDigging();
		game.coinsCollected = 2500;
		// With frames fixed at 0.1 seconds, Play(10) calls each active object's Update 100 times.
		GameObject.Play(10);
		Console.WriteLine(game.timeText.text + " " + game.remainingTimeFillImage.fillAmount.ToString("0.00"));
		GameObject.Play(11);
		Console.WriteLine(MessageHandler._instance.messageText.text + " " + game.gameOverCoins.text + " " + PlayerPrefs.GetFloat("DIG_BEST_SCORE", 0));
		game.OnClickGameOverNext();
		Console.WriteLine(game.digButton.activeSelf);
	}
}
