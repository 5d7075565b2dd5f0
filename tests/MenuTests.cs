/*
 * Checks menu, splash and camera scripts by building their objects, stepping frames of a tenth of
 * a second and reading back objects, PlayerPrefs and the requested scene. Each timed step is
 * pinned by running just short of and just past its delay, and clicks go through SceneTest's
 * world-to-screen Click.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest {

	/// <summary>
	/// MusicBase's Awake runs inside AddComponent and sets MusicBase.Instance; the clips are set
	/// right after, before any menu script is added.
	/// </summary>
	static AudioSource MusicPlayer () {
		GameObject player = new GameObject ("MusicBase");
		AudioSource source = player.AddComponent<AudioSource> ();
		player.AddComponent<MusicBase> ().music = new[] { new AudioClip (), new AudioClip () };
		return source;
	}

	[Fact]
	public void SplashAsksForSceneOneAfterASecondAndItsAnimationEventsShowTheLogo () {
		GameObject splash = new GameObject ("Splash");
		splash.AddComponent<next> ();
		function1 animation = splash.AddComponent<function1> ();
		animation.Logo = Hidden ("Logo");
		animation.fish = Hidden ("Fish");
		Engine.Run (1);
		Assert.Equal (0, Application.loadedLevel);
		Engine.Run (0.2f);
		Assert.Equal (1, Application.loadedLevel);
		// SendMessage calls these animation event methods on the splash's scripts: LogoOn shows
		// logo and fish, and AnchorOff hides the splash.
		splash.SendMessage ("LogoOn");
		Assert.True (animation.Logo.activeSelf && animation.fish.activeSelf);
		splash.SendMessage ("AnchorOff");
		Assert.False (splash.activeSelf);
	}

	[Fact]
	public void MenuMusicFirstLaunchTurnsMusicOnAndPlaysTheFirstClipHalfASecondLater () {
		AudioSource music = MusicPlayer ();
		new GameObject ("Menu").AddComponent<soundonManiMenu> ();
		Assert.Same (MusicBase.Instance.music[0], music.clip);
		Engine.Run (0.4f);
		// With no Music key yet, the first launch writes Music and Sound as 1; play waits until
		// 0.5 s.
		Assert.Equal (1, PlayerPrefs.GetInt ("Music"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Sound"));
		Assert.False (music.isPlaying);
		Engine.Run (0.1f);
		Assert.True (music.isPlaying);
	}

	[Fact]
	public void MenuMusicStaysSilentWhenMusicWasTurnedOff () {
		PlayerPrefs.SetInt ("Music", 0);
		AudioSource music = MusicPlayer ();
		new GameObject ("Menu").AddComponent<soundonManiMenu> ();
		Engine.Run (1);
		Assert.False (music.isPlaying);
		Assert.False (PlayerPrefs.HasKey ("Sound"));
	}

	[Fact]
	public void SoundButtonStopsThenPlaysTheMusicAndSwapsItsIcons () {
		AudioSource music = MusicPlayer ();
		music.Play ();
		GameObject button = Button ("Sound", 0);
		SoundOff sound = button.AddComponent<SoundOff> ();
		sound.SoundOn = new GameObject ("On");
		sound.SounOff = Hidden ("Off");
		// One click stops the music and swaps to the off icon; the next reverses both.
		Click (button);
		Assert.False (music.isPlaying);
		Assert.True (sound.SounOff.activeSelf);
		Assert.False (sound.SoundOn.activeSelf);
		Click (button);
		Assert.True (music.isPlaying);
		Assert.False (sound.SounOff.activeSelf);
		Assert.True (sound.SoundOn.activeSelf);

		GameObject panel = Hidden ("Sound panel");
		panel.AddComponent<muoff> ().mOf = sound.SoundOn;
		panel.SetActive (true);
		Assert.False (sound.SoundOn.activeSelf);
	}

	[Fact]
	public void PlayClickAsksForSceneOneAndSavesTheCameraXAndAClickBesideItNothing () {
		camera.transform.position = new Vector3 (3.7f, 0, -10);
		GameObject play = Button ("Play", 3.7f);
		play.AddComponent<switchScene> ().Cam = true;
		// x 5 lies outside the 1 x 1 collider centred on 3.7, so nothing is asked for or saved.
		Click (5, 0);
		Assert.Equal (0, Application.loadedLevel);
		Assert.False (PlayerPrefs.HasKey ("Cam"));
		Click (play);
		Assert.Equal (1, Application.loadedLevel);
		// Cam holds the camera's x as a whole number: 3.7 is saved as 3.
		Assert.Equal (3, PlayerPrefs.GetInt ("Cam"));
	}

	[Fact]
	public void CameraScriptsSizeTheViewAndMoveToTheSavedCamXLater () {
		PlayerPrefs.SetInt ("Cam", 4);
		// Hiding the camera while multiRez is added lets camCheck be set before showing the camera
		// enables the script.
		camera.gameObject.SetActive (false);
		camera.orthographicSize = 5;
		camera.aspect = 1;
		camera.gameObject.AddComponent<multiRez> ().camCheck = true;
		camera.gameObject.SetActive (true);
		Engine.Run (0.4f);
		Assert.Equal (6.4f, camera.orthographicSize);
		Assert.Equal (0.5625f, camera.aspect);
		Assert.Equal (SleepTimeout.NeverSleep, Screen.sleepTimeout);
		// The move to the saved Cam x waits half a second: x is 0 at 0.4 s and 4 at 0.5 s.
		Assert.Equal (0, camera.transform.position.x);
		Engine.Run (0.1f);
		Assert.Equal (4, camera.transform.position.x);

		camera.transform.position = new Vector3 (0, 0, -10);
		GameObject level = new GameObject ("Level");
		level.AddComponent<checker> ();
		// Adding checker, then hiding its object, still moves the camera to Cam x half a second
		// later.
		level.SetActive (false);
		Engine.Run (0.4f);
		Assert.Equal (0, camera.transform.position.x);
		Engine.Run (0.1f);
		Assert.Equal (4, camera.transform.position.x);

		camera.orthographicSize = 5;
		GameObject field = new GameObject ("Game field");
		field.AddComponent<setGameFieldPos> ().yAxis = 1.5f;
		// The field reaches yAxis between 1.0 and 1.2 s, when the view size is back at 6.4.
		Engine.Run (1);
		Assert.Equal (0, field.transform.position.y);
		Engine.Run (0.2f);
		Assert.Equal (1.5f, field.transform.position.y);
		Assert.Equal (6.4f, camera.orthographicSize);
	}

	[Fact]
	public void ExitDialogKeepsTheNewGameDialogClosedUntilItsCloseClickAndExitQuits () {
		GameObject exit = new GameObject ("Exit dialog");
		exit.AddComponent<setDialogeBool> ();
		GameObject close = Button ("Close", 0);
		close.transform.parent = exit.transform;
		close.AddComponent<exitDialoge> ();
		opneNewgamedialoge opener = new GameObject ("New game button").AddComponent<opneNewgamedialoge> ();
		opener.newGame = Hidden ("New game dialog");
		// While the exit dialog is up, opneDb keeps the new game dialog hidden; after the close
		// click clears AppController.isExitDialoge, opneDb shows it.
		opener.opneDb ();
		Assert.False (opener.newGame.activeSelf);
		Click (close);
		Assert.False (AppController.isExitDialoge);
		Assert.False (exit.activeSelf);
		opener.opneDb ();
		Assert.True (opener.newGame.activeSelf);

		Button ("Quit", 2).AddComponent<exitScreen> ();
		Click (2, 0);
		Assert.True (Application.quitRequested);
	}

	[Fact]
	public void MoreGamesArrowsWrapBothWaysAndTheMoreGamesButtonHidesWhileShown () {
		GameObject[] panels = { new GameObject ("Game 0"), Hidden ("Game 1"), Hidden ("Game 2"), Hidden ("Game 3") };
		butnnavigator left = Button ("Left", -2).AddComponent<butnnavigator> ();
		left.newGames = panels;
		left.isLeft = true;
		Button ("Right", 2).AddComponent<butnnavigator> ().newGames = panels;
		// currentValue is static and shared by both arrows: left from 0 wraps to 3, and right from
		// 3 wraps to 0.
		Click (left.gameObject);
		Assert.Equal (3, butnnavigator.currentValue);
		Assert.False (panels[0].activeSelf);
		Assert.True (panels[3].activeSelf);
		Click (2, 0);
		Assert.Equal (0, butnnavigator.currentValue);
		Assert.True (panels[0].activeSelf);
		Assert.False (panels[3].activeSelf);

		GameObject moreGames = new GameObject ("More games button");
		GameObject carousel = Hidden ("Carousel");
		// moreGamesHandler hides the button while its carousel shows and restores it when the
		// carousel is hidden; MoreGamesOff only hides it.
		carousel.AddComponent<moreGamesHandler> ().moregames = moreGames;
		carousel.SetActive (true);
		Assert.False (moreGames.activeSelf);
		carousel.SetActive (false);
		Assert.True (moreGames.activeSelf);
		GameObject level = Hidden ("Level");
		level.AddComponent<MoreGamesOff> ().moreGame = moreGames;
		level.SetActive (true);
		Assert.False (moreGames.activeSelf);
	}
}
