/*
 * Checks level-screen scripts by building objects, stepping frames of a tenth of a second and
 * asserting what shows, where and when. Setups mostly build an object hidden, fill its script
 * fields and then show it, so enabling sees them set. Static counters and the selected mode are
 * shared state that SceneTest resets.
 */
using System.Linq;
using Assets.Plugins.SmartLevelsMap.Scripts;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : SceneTest {

	[Fact]
	public void LevelMapRevealsTheSetsOfStepsZeroToFiveAndGlidesToTheStep () {
		GameObject[] sets = Enumerable.Range (0, 6).Select (i => new GameObject ("Set " + i)).ToArray ();
		Vector3[] lerpPos = Enumerable.Range (0, 6).Select (i => new Vector3 (i, -i, 0)).ToArray ();
		GameObject marker = new GameObject ("Marker");
		mapLevelNavigator[] arrows = { Button ("Left", -3).AddComponent<mapLevelNavigator> (), Button ("Right", 3).AddComponent<mapLevelNavigator> () };
		arrows[1].isRight = true;
		foreach (mapLevelNavigator arrow in arrows) {
			arrow.allItemsSet = sets;
			arrow.lerpPos = lerpPos;
			arrow.objToMove = marker;
			arrow.speed = 0.05f;
		}
		Engine.Frame (0.1f);
		Assert.Equal (new[] { true, false, false, false, false, false }, sets.Select (s => s.activeSelf));
		for (int click = 1; click <= 6; click++) {
			Click (3, 0);
			// Click 3 leaves the counter at 3 and sets 0 to 3 shown; click 6 stays at 5, the last
			// set.
			Assert.Equal (click < 5 ? click : 5, mapLevelNavigator.itemCounter);
			Assert.Equal (click < 5 ? click : 5, sets.Count (s => s.activeSelf) - 1);
			// 25 frames at speed 0.05 should bring the marker within 0.001 of
			// lerpPos[itemCounter], which is (3, -3) after click 3.
			Engine.Run (2.5f);
			Assert.Equal (lerpPos[mapLevelNavigator.itemCounter].x, marker.transform.position.x, 3);
			Assert.Equal (lerpPos[mapLevelNavigator.itemCounter].y, marker.transform.position.y, 3);
		}
		// Six quick left clicks stop the counter at 0, and the marker glides back to x 0.
		for (int click = 1; click <= 6; click++)
			Click (-3, 0);
		Engine.Run (2.5f);
		Assert.Equal (0, mapLevelNavigator.itemCounter);
		Assert.Equal (0, marker.transform.position.x, 3);
	}

	[Fact]
	public void HintsShowTheCountersImageTheTextAfterFiveSecondsAndTheImageAfterOne () {
		// Counter 2 selects instrucImg[1], one below it, set at once on showing.
		PlayerPrefs.SetInt ("Counter", 2);
		GameObject hint = Hidden ("Hint");
		Image image = hint.AddComponent<Image> ();
		image.enabled = false;
		Instructions instructions = hint.AddComponent<Instructions> ();
		instructions.instrucImg = new[] { new Sprite (), new Sprite (), new Sprite () };
		hint.AddComponent<ItemPositionFor3> ();
		Text text = hint.AddComponent<Text> ();
		text.enabled = false;
		hint.AddComponent<ItemsInvoke1> ();
		hint.SetActive (true);
		Assert.Same (instructions.instrucImg[1], image.sprite);
		// These runs bracket each timer from showing: the image turns on between 0.9 and 1.1 s,
		// the text between 4.9 and 5.1 s.
		Engine.Run (0.9f);
		Assert.False (image.enabled);
		Engine.Run (0.2f);
		Assert.True (image.enabled);
		Engine.Run (3.8f);
		Assert.False (text.enabled);
		Engine.Run (0.2f);
		Assert.True (text.enabled);
		hint.SetActive (false);
		Assert.False (image.enabled);
		Assert.False (text.enabled);
	}

	/// <summary>
	/// Shows the character only once its Animator is off and all fields are set; threeItem is the
	/// character itself.
	/// </summary>
	static ItemsInvoke Character (int index, bool isMainCharacter, GameObject item) {
		GameObject character = Hidden ("Character " + index);
		character.AddComponent<Animator> ().enabled = false;
		ItemsInvoke hints = character.AddComponent<ItemsInvoke> ();
		hints.index = index;
		hints.isMainCharacter = isMainCharacter;
		hints.threeItem = character;
		hints.itemsFor3 = new[] { item };
		hints.itemsOrignalPos = new[] { new Vector3 (1, 2, 0) };
		character.SetActive (true);
		return hints;
	}

	[Fact]
	public void TutorialItemsAndChefActOnlyForTheSelectedMode () {
		AppController.IsModeSelected = 1;
		GameObject item = new GameObject ("Item");
		item.transform.localPosition = new Vector3 (5, 5, 0);
		GameObject otherItem = new GameObject ("Other mode's item");
		Animator main = Character (1, true, item).GetComponent<Animator> ();
		Animator helper = Character (1, false, item).GetComponent<Animator> ();
		Animator other = Character (2, true, otherItem).GetComponent<Animator> ();
		// By 3 s the main character animates and its item sits hidden at (1, 2); at 3.4 s the
		// helper animates and the item shows.
		Engine.Run (3);
		Assert.True (main.enabled);
		Assert.False (helper.enabled);
		Assert.Equal (new Vector3 (1, 2, 0), item.transform.localPosition);
		Assert.False (item.activeSelf);
		Engine.Run (0.4f);
		Assert.True (helper.enabled);
		Assert.True (item.activeSelf);
		// The index 2 character, of another mode, stays still and leaves its item shown.
		Assert.False (other.enabled);
		Assert.True (otherItem.activeSelf);

		foreach (int index in new[] { 1, 2 }) {
			GameObject kitchen = Hidden ("Kitchen");
			itemForRepos repos = kitchen.AddComponent<itemForRepos> ();
			repos.index = index;
			repos.chef = Hidden ("Chef");
			repos.allitems = new[] { new GameObject ("Plate") };
			repos.ItemsPos = new[] { new Vector3 (3, 4, 0) };
			kitchen.SetActive (true);
			// Index 1 shows the chef and hides the plate; index 2 leaves both as built.
			Assert.Equal (index == 1, repos.chef.activeSelf);
			Assert.Equal (index != 1, repos.allitems[0].activeSelf);
		}
	}

	[Fact]
	public void PointerShowsItsHandsGlidesToItsDestinationThenTurnsItselfOff () {
		GameObject pointer = Hidden ("Pointer");
		pointer.transform.localPosition = new Vector3 (-2, -2, 0);
		placeitemOutside glide = pointer.AddComponent<placeitemOutside> ();
		glide.destinationPosition = new Vector3 (2, 3, 0);
		glide.incrementValue = 0.25f;
		glide.allPointers = new[] { Hidden ("Hand") };
		pointer.SetActive (true);
		Assert.True (glide.allPointers[0].activeSelf);
		// Five frames at increment 0.25 reach (2, 3) exactly; the script disables itself on the
		// next frame.
		Engine.Run (0.5f);
		Assert.Equal (new Vector3 (2, 3, 0), pointer.transform.localPosition);
		Assert.True (glide.enabled);
		Engine.Frame (0.1f);
		Assert.False (glide.enabled);
		// Re-enabling puts the pointer back at (-2, -2), and it stays enabled that frame.
		glide.enabled = true;
		Engine.Frame (0.1f);
		Assert.True (glide.enabled);
		Assert.Equal (new Vector3 (-2, -2, 0), pointer.transform.localPosition);
	}

	[Fact]
	public void ItemAnimationEventTellsItsItem () {
		Item item = new GameObject ("Item").AddComponent<Item> ();
		GameObject sprite = new GameObject ("Item sprite");
		sprite.AddComponent<ItemAnimEvents> ().item = item;
		// SendMessage acts as the animation event, which ItemAnimEvents passes to the Item in its
		// field.
		sprite.SendMessage ("SetAnimationDestroyingFinished");
		Assert.True (item.animationDestroyingFinished);
	}
}
