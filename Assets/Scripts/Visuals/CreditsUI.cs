/*
 * Scrolls a credits text upward at a fixed speed, then after a set time quits the application or
 * falls back to loading the in-game scene. Awake puts the text at the screen's bottom edge, Update
 * moves it and checks the timer, and OnGUI draws it at the current position.
 */
using UnityEngine;

public class CreditsUI : MonoBehaviour {

	public static string CREDITS = @"
The Escape

Producer
  Sam Porter

Director
  Sam Porter

Programming
  Sam Porter

Level Design
  Sam Porter

Art
  Sam Porter

Music Programming
  Sam Porter

Slide Whistle
  Sam Porter

Voice Talent
  Owen Porter

Sound Programming
  Sam Porter

Audio Mixing
  Sam Porter

QA Lead
  Sam Porter

QA Testers
  Maya Porter

Distraction
  Theo Porter

Metadistraction
  Maya Porter

Banana-Peach Smoothie
  Maya Porter

Painted Font
  Nora Quill (http://artist.example)

Gin and Tonic
  2oz Bombay Sapphire
  4oz Tonic Water
  Slice of lime

Beer
  Sam Adams Light

Background Noise
  Cicadas
  Crickets
  Children

Dinner
  Pork with Squash
  Bean Salad
  Beet Greens
  Broccoli

Dessert
  Ice Cream Sandwich

Breakfast
  Donuts
  Coffee

Frozen Burritos
  The Lindqvist Family

Playhouse Gang
  Opal
  Elvis
  Cher
  Fabian
  Li'l Punkin
  Rapunzel

Linux Distro
  Kubuntu

Coffee
  Franch

Image editing
  Blender

Sound editing
  Audacity

Source code editing
  MonoDevelop

Software without Linux support
  Unity

Created for Ludum Dare 21

Copyright 2011 Sam Porter

Keep circulating the tapes
";
	
	/// <summary>
	/// Read once when the class is initialized, so later screen-size changes don't move the start
	/// point.
	/// </summary>
	public static float START_Y = Screen.height;
	public static int MIN_Y = -2000000;
	public float pixelsPerSecond = 50;
	public float secondsUntilExit = 60;
	
	private float y;
	
	void Awake () {
		y = START_Y;
	}
	
	void Update () {
		// At 50 pixels per second and a 0.02 second smoothed delta, y drops 1 pixel per frame,
		// stopping at MIN_Y.
		y = Mathf.Max (MIN_Y, y - Time.smoothDeltaTime * pixelsPerSecond);
		if (Time.timeSinceLevelLoad >= secondsUntilExit) {
			// Quit is ignored in the editor and web player, so execution continues to the scene
			// load.
			Application.Quit ();
			Debug.Log ("We must be testing or on the Web or something.");
			Application.LoadLevel (Constants.IN_GAME_SCENE);
		}
	}
	
	void OnGUI() {
		// The tall rectangle keeps the whole text from being clipped while it scrolls.
		GUI.Label (new Rect (50, y, 500, 100000), CREDITS);
	}
}
