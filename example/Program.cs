// The start: builds the main menu from the game's scripts, as the engine loads the scene, runs it
// on the engine stand-in and prints what came of each step. Lines without "> " are the game's own
// log.
using System;
using UnityEngine;

// Clicks are converted to screen points and back with this one camera, so they land where aimed.
Camera camera = new GameObject ("Main Camera").AddComponent<Camera> ();
camera.transform.position = new Vector3 (0, 0, -10);
camera.gameObject.AddComponent<multiRez> ();

GameObject musicBase = new GameObject ("MusicBase");
AudioSource music = musicBase.AddComponent<AudioSource> ();
// The clips are set before the Menu is added, since the menu picks music[0] as soon as
// soundonManiMenu is added.
musicBase.AddComponent<MusicBase> ().music = new[] { new AudioClip { name = "menu theme" }, new AudioClip { name = "level theme" } };

new GameObject ("OpenIAB").AddComponent<InAppBtn> ();
new GameObject ("Menu").AddComponent<soundonManiMenu> ();

GameObject soundButton = new GameObject ("Sound button");
soundButton.transform.position = new Vector3 (2.5f, 5, 0);
soundButton.AddComponent<Collider2D> ();
SoundOff sound = soundButton.AddComponent<SoundOff> ();
sound.SoundOn = new GameObject ("Sound on icon");
sound.SounOff = new GameObject ("Sound off icon");
// The on icon starts shown, so the click below swaps to sound off.
sound.SounOff.SetActive (false);

InAppPurchased coinPack = new GameObject ("Coin pack").AddComponent<InAppPurchased> ();
coinPack.inappNumber = 0;

GameObject play = new GameObject ("Play button");
play.transform.position = new Vector3 (0, -2, 0);
play.AddComponent<Collider2D> ();
play.AddComponent<switchScene> ().Cam = true;

void Show (string step) {
	Console.WriteLine ("> " + step + ": music " + (music.isPlaying ? "playing " + music.clip.name : "stopped")
		+ ", icon shown: " + (sound.SoundOn.activeSelf ? "sound on" : "sound off")
		+ "; coins credited: " + PlayerPrefs.GetInt ("PurchasedAmount")
		+ "; scene asked for: " + Application.loadedLevel
		+ "; Cam saved: " + (PlayerPrefs.HasKey ("Cam") ? PlayerPrefs.GetInt ("Cam").ToString () : "no")
		+ "; settings: Music=" + PlayerPrefs.GetInt ("Music") + " Sound=" + PlayerPrefs.GetInt ("Sound"));
}

// Music starts half a second after the menu is added: the first Show, at 0.4 s, reports it
// stopped, and the second reports menu theme playing.
Engine.Run (0.4f);
Show ("after 0.4 s");
Engine.Run (0.1f);
Show ("after 0.5 s");
Engine.Run (0.5f);
// A click is seen only in the next frame and then cleared, so each Click needs one Frame.
Engine.Click (camera.WorldToScreenPoint (soundButton.transform.position));
Engine.Frame (0.1f);
Show ("sound button clicked");
// Called directly, since the coin pack has no Collider2D for a click to hit.
coinPack.Clicked ();
Show ("coin pack pressed");
Engine.Click (camera.WorldToScreenPoint (play.transform.position));
Engine.Frame (0.1f);
Show ("play clicked");
