/*
 * Checks the guards and fallbacks the main steps rely on: taps and drags that must change nothing,
 * a count kept short of its threshold, and a fruit value outside the handled range.
 */
using UnityEngine;
using Xunit;

// The rules and error paths the jobs rest on.
public class RuleTests : GameTest
{
	[Fact]
	public void SecondFruitTapWhileTheFirstIsUnderWayDoesNothing ()
	{
		// While the apple moves, the mango tap is ignored: the count stays 3 and the mango stays
		// at x 0.
		Load (1);
		Do ("tap apple", "tap mango", "wait 1");
		Assert.Equal (3, GameManager.Instance.fruit_count);
		Assert.True (On<SpriteRenderer> ("face (7)"));
		Near (0, Get ("mango").transform.localPosition.x);
	}

	[Fact]
	public void DisabledButtonIgnoresTaps ()
	{
		// With fruit 1 the on button ignores its tap, so start_ani1 stays false and no steam sound
		// plays.
		Load (6, 1);
		Do ("tap on");
		Assert.False (GameManager.Instance.start_ani1);
		Assert.DoesNotContain ("steamsound", Output);
	}

	[Fact]
	public void OpenStaysOffBeforeTheEighthIngredient ()
	{
		Load (5, 3);
		// Seven ingredients leave open disabled, so tapping it can't enable onn.
		Do ("drag apple 0 3", "drag caramel 0 3", "drag piece 0 3", "drag cheese1 0 3", "drag cheese2 0 3", "drag spoon 0 3", "drag egg 0 3", "wait 1.5");
		Assert.Equal (7, GameManager.Instance.collider_count);
		Assert.False (On<tk2dButton> ("open"));
		Do ("tap open");
		Assert.False (On<tk2dButton> ("onn"));
	}

	[Fact]
	public void ItemLetGoOutsideADropZoneGoesBack ()
	{
		Load (5, 3);
		// Caramel let go at (3, -3) returns to (-5.5, -3), with the slide sound stopped, the
		// cursor shown and nothing counted.
		Do ("drag caramel 3 -3");
		Near (-5.5f, Get ("caramel").transform.position.x);
		Near (-3, Get ("caramel").transform.position.y);
		Assert.False (Get ("slide").GetComponent<AudioSource> ().isPlaying);
		Assert.True (Cursor.visible);
		Assert.Equal (0, GameManager.Instance.collider_count);
	}

	[Fact]
	public void NamedPieceGoesToItsOwnSpotInsteadOfARandomOne ()
	{
		Load (4, 1);
		Do ("drag grape (3) 3 0", "wait 1.1");
		Near (0.314f, Get ("grape (3)").transform.localPosition.x);
		Near (-0.1f, Get ("grape (3)").transform.localPosition.y);
	}

	[Fact]
	public void FruitOutsideOneToNineShowsNothingAndRoutesNowhere ()
	{
		// Fruit 10 shows no fruit, and next only clicks.
		Load (2, 10);
		Assert.Null (GameObject.Find ("grapes"));
		Assert.Null (GameObject.Find ("orange"));
		Do ("tap next", "wait 1.1");
		Assert.Contains ("AudioSource buttonsound Play", Output);
		Assert.DoesNotContain ("LoadingScene", Output);
	}

	[Fact]
	public void LockedToppingCanNotBeTapped ()
	{
		Load (8, 1);
		Do ("tap button2", "tap expression7");
		Assert.Null (Get ("GameObject2").GetComponent<SpriteRenderer> ().sprite);
		Assert.DoesNotContain ("nicejob", Output);
	}

	[Fact]
	public void TitlePlayWithAnotherValueOnlyClicks ()
	{
		Load (0);
		// A fresh writer keeps only what play(4) prints, which must be the click line alone.
		Engine.Out = new System.IO.StringWriter ();
		GameObject.Find ("Main").GetComponent<Main> ().play (4);
		Do ("wait 0.1");
		Assert.Equal ("AudioSource buttonsound Play", Engine.Out.ToString ().Trim ());
	}
}
