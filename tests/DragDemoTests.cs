/*
 * Drives scene 18's draggable objects with presses, pointer moves and releases, either step by
 * step through Engine or through the player's drag command. The facts then check positions,
 * scales, sprite colours, sounds and particles. Several facts pin down edges of DDrag: the grab
 * offset, the return to the start after a missed drop, the strict inside test against a target,
 * the level-8 case with no return, and the order of its events.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Scene 18, drag and drop, and the rules of DDrag that its jobs rest on.
	/// </summary>
	public class DragDemoTests : PlayerTest
	{
		public DragDemoTests()
		{
			this.Run("load 18");
		}

		private static Vector3 Position(string name)
		{
			return Find(name).transform.position;
		}

		[Fact]
		public void DraggedObjectFollowsThePointerWithItsGrabOffsetAndGoesBack()
		{
			GameObject conect1 = Find("conect1");
			Engine.Press(conect1, new Vector3(-4.5f, 1.5f, 0f));
			Engine.Frame();
			// conect1 rests at (-4, 2), as its return below shows. The press at (-4.5, 1.5) leaves
			// a grab offset of (0.5, 0.5), so with the pointer at (1, 1) the object sits at (1.5,
			// 1.5).
			Engine.MovePointer(new Vector3(1f, 1f, 0f));
			Engine.Frame();
			Assert.Equal(1.5f, conect1.transform.position.x, 3);
			Assert.Equal(1.5f, conect1.transform.position.y, 3);
			// Released over no target, the object goes back to its starting position.
			Engine.Release();
			Engine.Frame();
			Assert.Equal(-4f, conect1.transform.position.x, 3);
			Assert.Equal(2f, conect1.transform.position.y, 3);
		}

		[Fact]
		public void PressingConect1StopsItsPulseAndPlaysItsSound()
		{
			this.Run("wait 0.3");
			// After 0.3 seconds the idle pulse has scaled conect1 above 1.01. A click resets it to
			// exactly 1, removes its ScaleBtnEffect12 and starts PickSound1.
			Assert.True(Find("conect1").transform.localScale.x > 1.01f);
			this.Run("click conect1", "wait 0.3");
			Assert.Equal(1f, Find("conect1").transform.localScale.x);
			Assert.Null(Get<ScaleBtnEffect12>("conect1"));
			Assert.True(Get<AudioSource>("PickSound1").isPlaying);
		}

		[Fact]
		public void Item2DroppedOnRect2DisappearsAndLightsIt()
		{
			// Dropped inside Rect2, item2 is destroyed, Rect2 turns fully opaque, and the star
			// sound and particles start.
			this.Run("drag item2 4 -2");
			Assert.Null(Find("item2"));
			Assert.Equal(1f, Get<tk2dSprite>("Rect2").color.a);
			Assert.True(Get<AudioSource>("starsound").isPlaying);
			Assert.True(Get<ParticleSystem>("starsparticles").isPlaying);
		}

		[Fact]
		public void MixerDroppedOnRect11SnapsIntoPlaceAndStays()
		{
			// The mixer snaps to (-0.058, 0.128) at scale 0.6 whatever the exact drop point inside
			// Rect11. A later drag to (3, 3) leaves it there, so the snap locks it in place.
			this.Run("drag mixer 0.2 0.3");
			Assert.Equal(-0.058f, Position("mixer").x, 3);
			Assert.Equal(0.128f, Position("mixer").y, 3);
			Assert.Equal(0.6f, Find("mixer").transform.localScale.x);
			this.Run("drag mixer 3 3");
			Assert.Equal(-0.058f, Position("mixer").x, 3);
		}

		[Fact]
		public void ShowerHeldOverBgFadesColour1ThenIsRemoved()
		{
			// Held one second over bg, the shower lowers colour1's alpha into the 0.6 to 0.8 range
			// while the brush sound and particles play. Three more seconds bring the alpha to 0,
			// destroy the shower, stop the sound and set check1.
			this.Run("drag shower 0 0 1");
			float alpha = Get<tk2dSprite>("colour1").color.a;
			Assert.InRange(alpha, 0.6f, 0.8f);
			Assert.True(Get<AudioSource>("brushsound").isPlaying);
			Assert.True(Get<ParticleSystem>("tool1particles").isPlaying);
			this.Run("drag shower 0 0 3");
			Assert.Null(Find("shower"));
			Assert.Equal(0f, Get<tk2dSprite>("colour1").color.a);
			Assert.False(Get<AudioSource>("brushsound").isPlaying);
			Assert.True(GameManager.Instance.check1);
		}

		[Fact]
		public void ShowerOutsideBgScrubsNothing()
		{
			// At x = 7 the shower is outside bg, so colour1 stays opaque and the shower returns to
			// its start height of 3.
			this.Run("drag shower 7 0 1");
			Assert.Equal(1f, Get<tk2dSprite>("colour1").color.a);
			Assert.Equal(3f, Position("shower").y);
		}

		[Fact]
		public void TargetTestIsStrictlyInside()
		{
			// Rect2's edge is at x = 3.25. A drop exactly on it misses and item2 returns to x =
			// -4, while a drop at 3.26 counts as inside and removes item2.
			this.Run("drag item2 3.25 -2");
			Assert.NotNull(Find("item2"));
			Assert.Equal(-4f, Position("item2").x);
			this.Run("drag item2 3.26 -2");
			Assert.Null(Find("item2"));
		}

		[Fact]
		public void InLevelEightADraggedObjectStaysWhereDropped()
		{
			// A bare object with only a DDrag is added in level 8, where a drop without a target
			// leaves it at the drop point instead of sending it back.
			this.Run("load 8");
			GameObject piece = new GameObject("piece");
			piece.AddComponent<DDrag>();
			this.Run("drag piece 2 1");
			Assert.Equal(2f, Position("piece").x, 3);
			Assert.Equal(1f, Position("piece").y, 3);
		}

		[Fact]
		public void DownMoveAndUpEventsAreRaisedInOrder()
		{
			string events = "";
			DDrag drag = Get<DDrag>("conect1");
			drag.ActionDownEvent += () => events += "down ";
			drag.ActionMoveEvent += () => events += "move ";
			drag.ActionUpEvent += () => events += "up";
			// A 0.05-second drag yields one down, three moves and one up, in that order.
			this.Run("drag conect1 1 1 0.05");
			Assert.Equal("down move move move up", events);
		}
	}
}
