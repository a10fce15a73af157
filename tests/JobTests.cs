/*
 * Walks the game's scenes in order, one test per step: each test loads a scene with a chosen fruit
 * number, drives it with tap, drag, key and wait commands, then checks transforms, enabled
 * components, playing audio and particles, and the printed lines. Positions go through Near, so
 * each expected value is a window of plus or minus 0.01; Near(2.31f, x) passes for any x from 2.30
 * to 2.32. The printed output grows over the whole test, so Contains checks also see earlier
 * steps, and Single checks count every load in the test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job of ../shared/jobs.md, in its order.
public class JobTests : GameTest
{
	[Fact]
	public void TitleScreenAnimatesThenStopsTheBus ()
	{
		// The banner line and both sounds are expected straight after the first frame, before any
		// wait.
		Load (0);
		Assert.Contains ("Banner ad shown at BottomCenter", Output);
		Assert.True (Get ("music").GetComponent<AudioSource> ().isPlaying);
		Assert.True (Get ("bussound").GetComponent<AudioSource> ().isPlaying);
		// After 3.2 seconds the bus has stopped near x 2.31, its sound has ended and the particle
		// effect runs.
		Do ("wait 3.2");
		Near (2.31f, Get ("bus").transform.localPosition.x);
		Assert.False (Get ("bussound").GetComponent<AudioSource> ().isPlaying);
		Assert.True (Get ("main particle").GetComponent<ParticleSystem> ().isPlaying);
		// Both angles are sampled so the next wait can tell the wheel, which has stopped turning,
		// from the object named 1, which still turns.
		float wheel = Get ("wheel1").transform.localEulerAngles.z, one = Get ("1").transform.localEulerAngles.z;
		Do ("wait 0.2");
		Assert.Equal (wheel, Get ("wheel1").transform.localEulerAngles.z);
		Assert.NotEqual (one, Get ("1").transform.localEulerAngles.z);
		// A further 3 seconds lets the title and the play button reach their resting places.
		Do ("wait 3");
		Near (-0.03f, Get ("title").transform.localPosition.y);
		Near (-4.1f, Get ("play1").transform.localPosition.x);
	}

	[Fact]
	public void TitleButtonsOpenTheStoreAndPlayKeepsTheMusic ()
	{
		Load (0);
		// Both store buttons are tapped before play, because after play the Main object is gone.
		Do ("tap rate-us", "tap more-games");
		Assert.Contains ("OpenURL " + Scenes.RateUrl, Output);
		Assert.Contains ("OpenURL " + Scenes.MoreUrl, Output);
		Do ("tap play1");
		Assert.Contains ("LoadScene 1 Scene1", Output);
		Assert.Null (GameObject.Find ("Main"));
		Assert.True (Get ("music").GetComponent<AudioSource> ().isPlaying);
		// Going back to the title twice and finding a single music Play line in the whole output
		// shows the music is started once and kept playing rather than restarted.
		Load (0);
		Do ("tap play1");
		Load (0);
		Assert.Single (Output.Split ('\n'), line => line.Trim () == "AudioSource music Play");
	}

	[Fact]
	public void ExitPopUpShowsOnceOnEscapeAndAnswers ()
	{
		Load (0);
		GameObject popUp = Get ("ExitPopBg");
		Assert.False (popUp.activeSelf);
		// Escape is pressed twice, yet the pop-up must open and log its line only once, tinted
		// with one of the pop-up's listed colours.
		Do ("key escape", "key escape");
		Assert.True (popUp.activeSelf);
		Assert.Single (Output.Split ('\n'), line => line.Trim () == "Exit Button Pressed");
		Assert.Contains (popUp.GetComponent<UnityEngine.UI.Image> ().color, Get ("ExitPopUp").GetComponent<ExitPopUp> ().arrayOfColors);
		Assert.False (Get ("play1").activeSelf);
		// Answering no hides the pop-up, resets its tint to white and brings the title buttons
		// back.
		Do ("tap no");
		Assert.False (popUp.activeSelf);
		Assert.Equal (Color.white, popUp.GetComponent<UnityEngine.UI.Image> ().color);
		Assert.True (Get ("rate-us").activeSelf);
		// The pop-up's rate and more buttons reach the same two links as the title ones, and yes
		// quits.
		Do ("key escape", "tap rate", "tap more", "tap yes");
		Assert.Contains ("OpenURL " + Scenes.RateUrl, Output);
		Assert.Contains ("OpenURL " + Scenes.MoreUrl, Output);
		Assert.True (Engine.HasQuit);
	}

	[Fact]
	public void ChoosingAFruitMovesItAndOpensTheLoadingScreen ()
	{
		// Loading with fruit 7 shows that scene 1 resets the count to 0.
		Load (1, 7);
		Assert.Equal (0, GameManager.Instance.fruit_count);
		Do ("wait 0.5");
		Assert.True (On<SpriteRenderer> ("close-eyes (4)"));
		// The apple is fruit 3; choosing it stops the clips animator and turns off the orange
		// button and the second face.
		Do ("tap apple");
		Assert.Equal (3, GameManager.Instance.fruit_count);
		Assert.False (On<Animator> ("clips"));
		Assert.False (On<tk2dButton> ("orange"));
		Assert.False (On<SpriteRenderer> ("face (2)"));
		Assert.False (On<SpriteRenderer> ("close-eyes (2)"));
		Do ("wait 1");
		Near (2.99f, Get ("apple").transform.localPosition.x);
		Near (-4.6f, Get ("apple").transform.localPosition.y);
		// The loading screen must not open by 1 second but must by 1.5, set to go on to scene 2.
		Assert.DoesNotContain ("LoadingScene", Output);
		Do ("wait 0.5");
		Assert.Contains ("LoadScene 10 LoadingScene", Output);
		Assert.Equal (2, LoadingScene.SceneNumber);
	}

	[Fact]
	public void LoadingScreenLoadsTheSceneTheLastStepSet ()
	{
		// The next scene number is set directly instead of by an earlier step; 1.1 seconds later
		// the loading screen loads it.
		LoadingScene.SceneNumber = 6;
		Load (10);
		Do ("wait 1.1");
		Assert.Contains ("LoadScene 6 Scene6", Output);
	}

	[Theory]
	[InlineData (4, "pine", "LoadScene 3 Scene3")]
	[InlineData (5, "strawberry", "LoadScene 4 Scene4")]
	public void SceneTwoShowsTheFruitAndRoutesIt (int fruit, string shown, string next)
	{
		// Exactly one of the nine fruit objects is active, and next routes by fruit: 4 goes to
		// scene 3 while 5 goes straight to scene 4.
		Load (2, fruit);
		Assert.True (Get (shown).activeSelf);
		Assert.Equal (1, new [] { "grapes", "banana", "apple", "pine", "strawberry", "blueberry", "peach", "mango", "orange" }.Count (name => Get (name).activeSelf));
		Do ("tap next", "wait 1.1");
		Assert.Contains (next, Output);
	}

	[Fact]
	public void ScissorTrimsLeavesAndPeelerDropsThePeel ()
	{
		// Fruit 9 is the orange; the scissor drag to (2, 2) drops the leaves near (-1.88, -0.02)
		// and slides next in to x 3.2, then the peeler drag hides sprite 5 and drops the peel.
		Load (3, 9);
		Assert.True (Get ("orange").activeSelf);
		Do ("drag scissor 2 2", "wait 1");
		Near (-1.88f, Get ("leaves").transform.localPosition.x);
		Near (-0.02f, Get ("leaves").transform.localPosition.y);
		Near (3.2f, Get ("next").transform.localPosition.x);
		Do ("drag pealer 2 -1", "wait 1");
		Assert.False (On<SpriteRenderer> ("5"));
		Near (-2.66f, Get ("peel").transform.localPosition.y);
		Do ("tap next", "wait 1.1");
		Assert.Contains ("LoadScene 4 Scene4", Output);
	}

	[Fact]
	public void PieceDroppedOnThePlateGoesToASpot ()
	{
		// Fruit 2 is the banana; a dropped piece must end within 0.01 of one of the plate's pos1
		// spots, with its collider turned off.
		Load (4, 2);
		Assert.True (Get ("banana").activeSelf);
		Do ("drag banana1 3 0", "wait 1.1");
		Vector3 spot = Get ("banana1").transform.position;
		Assert.Contains (Get ("plate").GetComponent<ColliderScript> ().pos1, p => (p - spot).magnitude < 0.01f);
		Assert.False (On<BoxCollider> ("banana1"));
		Near (3.2f, Get ("next").transform.localPosition.x);
		Do ("tap next", "wait 1.1");
		Assert.Contains ("LoadScene 5 Scene5", Output);
	}

	[Fact]
	public void MilkLetIntoItsZonePoursAndStays ()
	{
		// Milk let go at (0.6, -0.8) loses its Drag component, starts pouring and counts as one
		// ingredient.
		Load (5, 3);
		Do ("drag milk 0.6 -0.8");
		Assert.Null (Get ("milk").GetComponent<Drag> ());
		Assert.True (Get ("milkpart").GetComponent<ParticleSystem> ().isPlaying);
		Assert.Equal (1, GameManager.Instance.collider_count);
		Do ("wait 1");
		Near (3.43f, Get ("milk").transform.localPosition.x);
	}

	[Fact]
	public void EightIngredientsBlendIntoTheMix ()
	{
		// Seven drags to (0, 3) plus the milk make the eight counted ingredients; open, on and off
		// then enable in turn, and after 6 seconds the last mixer sprite is fully opaque.
		Load (5, 3);
		Assert.True (Get ("apple").activeSelf);
		Assert.True (On<SpriteRenderer> ("mixer4"));
		Do ("drag apple 0 3", "drag caramel 0 3", "drag piece 0 3", "drag cheese1 0 3", "drag cheese2 0 3", "drag spoon 0 3", "drag egg 0 3");
		Assert.Equal ("bg", Get ("spoon-sugar").transform.parent.name);
		Assert.True (On<SpriteRenderer> ("egg-paste"));
		Do ("drag milk 0.6 -0.8", "wait 3.2");
		Assert.Equal (8, GameManager.Instance.collider_count);
		Assert.True (On<tk2dButton> ("open"));
		Do ("tap open", "wait 0.2");
		Assert.True (On<tk2dButton> ("onn"));
		Do ("tap onn");
		Assert.True (On<Animator> ("mixer"));
		Do ("wait 6");
		Assert.True (Get ("mixer (7)").GetComponent<SpriteRenderer> ().color.a >= 1);
		Assert.True (On<tk2dButton> ("off"));
		Do ("tap off", "wait 1.1");
		Assert.False (On<Animator> ("mixer"));
		Assert.False (On<Animator> ("mixer (0)"));
		Near (3.28f, Get ("next").transform.localPosition.x);
		Do ("tap next", "wait 1.1");
		Assert.Contains ("LoadScene 6 Scene6", Output);
	}

	[Fact]
	public void FreezerChillsTheLayer ()
	{
		// Dragging the back layer opens the freezer door near x -0.39; on, a 6 second wait and off
		// show the layer and close the door near 2.58.
		Load (6, 5);
		Assert.True (On<SpriteRenderer> ("mixer1"));
		Do ("drag back-layer 0 0", "wait 2.1");
		Near (-0.39f, Get ("door").transform.localPosition.x);
		Assert.True (On<tk2dButton> ("on"));
		Do ("tap on", "wait 6");
		Assert.True (On<SpriteRenderer> ("layer"));
		Assert.True (On<tk2dButton> ("off"));
		Do ("tap off", "wait 1.1");
		Near (2.58f, Get ("door").transform.localPosition.x);
		Near (3.22f, Get ("next").transform.localPosition.x);
		Do ("tap next", "wait 1.1");
		Assert.Contains ("LoadScene 7 Scene7", Output);
	}

	[Fact]
	public void ConeFillsFromTheFruitsEmitters ()
	{
		// After the back layer is dragged to (2, 2.5) and the opener tapped, 3.1 seconds grow
		// cream1 to scale 1 and opener1 stops the fill.
		Load (7, 6);
		Assert.True (On<SpriteRenderer> ("mixer7"));
		Assert.True (On<SpriteRenderer> ("cream5"));
		Do ("drag back-layer1 2 2.5", "wait 0.1");
		Assert.True (Get ("milkpart (4)").GetComponent<ParticleSystem> ().isPlaying);
		Do ("wait 3.2");
		Near (-6.09f, Get ("back-layer1").transform.localPosition.x);
		Near (0.63f, Get ("cap").transform.localPosition.x);
		Assert.True (On<SpriteRenderer> ("hand"));
		Do ("tap opener");
		Assert.True (Get ("conefill4").GetComponent<ParticleSystem> ().isPlaying);
		Do ("wait 3.1");
		Near (1, Get ("cream1").transform.localScale.x);
		Assert.True (On<tk2dButton> ("opener1"));
		Do ("tap opener1", "wait 1.1");
		Assert.False (Get ("conefill4").GetComponent<ParticleSystem> ().isPlaying);
		Near (3.22f, Get ("next").transform.localPosition.x);
		Do ("tap next", "wait 1.1");
		Assert.Contains ("LoadScene 8 Scene8", Output);
	}

	[Fact]
	public void ButtonsShowOneToppingGroupAndTapsFillItsSlot ()
	{
		// Each group button enables its own toppings, some tappable through colliders and some
		// behind the rewarded video component, and a tapped topping's sprite name fills the
		// matching GameObject slot.
		Load (8, 1);
		Assert.Contains ("Banner ad hidden", Output);
		Assert.True (On<SpriteRenderer> ("cream8"));
		Do ("tap button7");
		Assert.True (On<BoxCollider> ("extra4"));
		Assert.False (On<BoxCollider> ("extra5"));
		Assert.True (On<ElneRex_Rewaded_vieo_tk2d_final> ("extra5"));
		Assert.True (On<SpriteRenderer> ("videoButton (5)"));
		Do ("tap extra2");
		Assert.Equal ("extra2", Get ("GameObject7").GetComponent<SpriteRenderer> ().sprite.name);
		Do ("tap button1");
		Assert.False (On<SpriteRenderer> ("extra2"));
		Assert.False (On<ElneRex_Rewaded_vieo_tk2d_final> ("extra10"));
		Assert.True (On<ElneRex_Rewaded_vieo_tk2d_final> ("jelly 12"));
		Do ("tap jelly 9");
		Assert.Equal ("jelly 9", Get ("GameObject1").GetComponent<SpriteRenderer> ().sprite.name);
		Do ("tap next", "wait 1.1");
		Assert.Contains ("LoadScene 9 Scene9", Output);
		// The cone object is still found after the move to scene 9.
		Assert.NotNull (GameObject.Find ("cone"));
	}
}
