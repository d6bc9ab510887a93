/*
 * Drives the kick controls and the athlete's state machine in a fresh scene for each test, feeding
 * pointer events and stepping frames with Engine.RunFrame, then checking positions, velocities,
 * animations and sounds. KickByDragTests wires a UI camera, UI manager, meteor with a Rigidbody,
 * kick controller and ball button, runs one frame and shows the button. AthleteStateTests builds
 * an athlete with named one-second clips, a head and a state manager, plus a kinematic ball and a
 * sound manager whose second channel is watched for the kick sound. Vectors are compared through
 * ToString, so they match to two decimals.
 */
using UnityEngine;
using Xunit;

public class KickByDragTests
{
	readonly UIBallButton _button;
	readonly Meteor _meteor;
	readonly KickControllerGroup _controller;

	/// <summary>
	/// xUnit makes a new instance for each test, so this wiring and the shown ball button are fresh
	/// every time.
	/// </summary>
	public KickByDragTests()
	{
		TestHost.NewScene();
		Camera uiCamera = Program.Add<Camera>("UICamera");
		Program.Add<UIManager>("UIManager", m => { m._UICamera = uiCamera; m._UITM = new GameObject("UIRoot").transform; m._UITM.position = new Vector3(0, 0, -10); });
		// The meteor starts at (50, 0, 5); the hiding test expects it back at exactly this spot.
		_meteor = Program.Add<Meteor>("Meteor", m => { m.gameObject.AddComponent<Rigidbody>(); m.transform.position = new Vector3(50, 0, 5); });
		_controller = Program.Add<KickControllerGroup>("KickController", k => k._kickPointGO = new GameObject("KickPoint"));
		_button = Program.Add<UIBallButton>("BallButton", b => b._kickControllerGroup = _controller);
		_controller._shootButton = _button;
		// The stub's RunFrame calls Start on every running component not yet started, so each
		// component has run its Start before the button is shown.
		Engine.RunFrame(0.02f);
		_button.HideBallButton(false);
	}

	/// <summary>
	/// Wraps one pointer event, with its device position and drag delta, and hands it to the button
	/// by reference, as OnInput takes it.
	/// </summary>
	void Input(POINTER_INFO.INPUT_EVENT evt, float x, float y, float dx, float dy)
	{
		POINTER_INFO ptr = new POINTER_INFO { evt = evt, devicePos = new Vector3(x, y, 0), deltaPos = new Vector2(dx, dy) };
		_button.OnInput(ref ptr);
	}

	[Fact]
	public void DragKicksTheMeteorAwayFromTheButton()
	{
		Input(POINTER_INFO.INPUT_EVENT.PRESS, 10, 0, 0, 0);
		// A press moves the button to the pointer's position.
		Assert.Equal(new Vector3(10, 0, 0).ToString(), _button.transform.position.ToString());

		Input(POINTER_INFO.INPUT_EVENT.MOVE, 20, 0, 110, 0);
		// With the next test, the asserted speeds fit ten times the drag length held between 900
		// and 1600: 110 gives 1100, 10 gives 100 raised to 900, and (300, 400), of length 500,
		// gives 5000 cut to 1600.
		Assert.Equal(new Vector3(1100, 0, 0).ToString(), _meteor._rigidbody.velocity.ToString());
		// The kick also brings the meteor from z = 5 down to z = 0.
		Assert.Equal(0f, _meteor.transform.position.z);
		Engine.RunFrame(0.1f);
		// The stub's Rigidbody.Step adds force × deltaTime / mass, so 600 × 0.1 / 1 = 60 takes
		// 1100 to 1160.
		Assert.Equal(1160f, _meteor._rigidbody.velocity.x, 3);	// plus the push of 600

		Input(POINTER_INFO.INPUT_EVENT.RELEASE, 20, 0, 0, 0);
		// Releasing leaves the kick point where the button is.
		Assert.Equal(_button.transform.position.ToString(), _controller._kickPointGO.transform.position.ToString());
	}

	[Fact]
	public void ForceIsClampedAndAMeteorAtZeroIsNotKicked()
	{
		// No press comes first: a move alone is enough to kick.
		Input(POINTER_INFO.INPUT_EVENT.MOVE, 0, 0, 10, 0);
		Assert.Equal(900f, _meteor._rigidbody.velocity.x);
		Input(POINTER_INFO.INPUT_EVENT.MOVE, 0, 0, 300, 400);
		Assert.Equal(1600f, _meteor._rigidbody.velocity.x);

		_meteor._rigidbody.velocity = Vector3.zero;
		// Stopped and moved to (0, 30, 0), the meteor must stay still even though the release
		// carries a drag of 100.
		_meteor.transform.position = new Vector3(0, 30, 0);
		Input(POINTER_INFO.INPUT_EVENT.RELEASE, 0, 0, 100, 0);
		Assert.Equal(Vector3.zero.ToString(), _meteor._rigidbody.velocity.ToString());
	}

	[Fact]
	public void HidingMovesTheButtonOffAndResetsTheMeteor()
	{
		Input(POINTER_INFO.INPUT_EVENT.MOVE, 0, 0, 100, 0);
		// One 0.1 s frame lets the kicked meteor move off its start and pick up speed, so the
		// reset below has something to undo.
		Engine.RunFrame(0.1f);
		_meteor._rigidbody.angularVelocity = new Vector3(0, 0, 5);	// the ball spins as it rolls
		_meteor.transform.rotation = Quaternion.AngleAxis(30f, Vector3.up);
		_button.HideBallButton(true);
		Assert.Equal(new Vector3(100000, 100000, 0).ToString(), _button.transform.position.ToString());
		Assert.Equal(new Vector3(50, 0, 5).ToString(), _meteor.transform.position.ToString());
		Assert.Equal(Vector3.zero.ToString(), _meteor._rigidbody.velocity.ToString());
		Assert.Equal(Vector3.zero.ToString(), _meteor._rigidbody.angularVelocity.ToString());
		// Quaternion has no equality of its own, so Assert.Equal compares all four fields exactly:
		// the rotation must be reset to identity, not merely near it.
		Assert.Equal(Quaternion.identity, _meteor.transform.rotation);

		Input(POINTER_INFO.INPUT_EVENT.PRESS, 10, 10, 0, 0);
		// While hidden, a press no longer brings the button back from its parking place.
		Assert.Equal(new Vector3(100000, 100000, 0).ToString(), _button.transform.position.ToString());
	}
}

public class AthleteStateTests
{
	readonly Athlete _athlete;
	Animation _anim;
	readonly Rigidbody _ball;
	readonly AudioSource _kickChannel;

	public AthleteStateTests()
	{
		TestHost.NewScene();
		// The second entry of the sound manager's channels; the kick test reads its last one-shot
		// clip to see when the kick sound plays.
		_kickChannel = new GameObject("Channel1").AddComponent<AudioSource>();
		Program.Add<SoundManager>("SoundManager", s => {
			s._bgmAudioObj = s.gameObject.AddComponent<AudioSource>();
			s._bgmArray = new[] { new AudioClip("bgm", 60f) };
			s._audioObjs = new[] { s.gameObject.AddComponent<AudioSource>(), _kickChannel };
			s._soundArray = new[] { new AudioClip("kick", 0.5f) };
		});
		// The ball stays kinematic until kicked, so isKinematic turning false is how these tests
		// see the kick fire.
		_ball = Program.Add<BallController>("Ball", b => b.gameObject.AddComponent<Rigidbody>().isKinematic = true).GetComponent<Rigidbody>();
		_athlete = Program.Add<Athlete>("Athlete", a => {
			_anim = a.gameObject.AddComponent<Animation>();
			_anim.AddClip(new AnimationClip("kick_idle", 1f), "kick_idle");
			_anim.AddClip(new AnimationClip("soccer_run", 1f), "soccer_run");
			_anim.AddClip(new AnimationClip("kick", 1f), "kick");
			for (int i = 1; i <= 5; i++)
				_anim.AddClip(new AnimationClip("attacker_shoot_" + i + "_run", 1f), "attacker_shoot_" + i + "_run");
			a._head = Program.Child(a.transform, "Head").transform;
			a._maxSpeed = 5f;
			a._attackerShootAnimName = "attacker_shoot_2_run";
			a._attackerShootAnimSpeed = 1f;
			// A kick timing of 0.5 at speed 1 means the attacker shot should release the ball half
			// way through its one-second clip.
			a._attackerShootAnimKickTiming = 0.5f;
			a.gameObject.AddComponent<StateManager>();
		});
		// A first frame so every Start runs and the athlete settles in its idle state.
		Engine.RunFrame(0.02f);
	}

	[Fact]
	public void IdleThenRunThenBackToIdle()
	{
		Assert.IsType<IdleState>(_athlete._state);
		Assert.True(_anim.IsPlaying("kick_idle"));

		_athlete.vDir = new Vector3(0, 0, 1);
		_athlete.Input(Athlete.StateID.RUN);
		Engine.RunFrame(0.02f);
		Assert.IsType<RunState>(_athlete._state);
		Assert.True(_anim.IsPlaying("soccer_run"));
		// After one 0.02 s frame there is some speed but not yet the top speed of 5, so the run
		// accelerates.
		Assert.InRange(_athlete._vVel.z, 0.01f, 4.9f);
		Engine.RunFrames(20, 0.02f);
		// After 21 frames in all the speed has reached the 5 set as _maxSpeed.
		Assert.Equal(5f, _athlete._vVel.z, 3);
		Assert.Equal(2f, _anim["soccer_run"].speed, 3);	// 1 + the share of the top speed

		_athlete.vDir = Vector3.zero;
		// With no direction, two frames bring the athlete back to idle.
		Engine.RunFrames(2, 0.02f);
		Assert.IsType<IdleState>(_athlete._state);
		Assert.True(_anim.IsPlaying("kick_idle"));
	}

	[Fact]
	public void KickFiresTheBallOnceAfterAQuarterOfTheAnimation()
	{
		_athlete.StateInput(Athlete.StateID.KICK);
		Engine.RunFrames(12, 0.02f);	// the kick state, then 0.22 of the kick
		Assert.IsType<KickState>(_athlete._state);
		Assert.True(_ball.isKinematic);
		Assert.Null(_kickChannel.lastOneShot);

		// Four more frames take the kick from 0.22 to 0.30 of the clip, past the quarter at 0.25,
		// so the ball is released with forward speed and the kick clip plays on the second
		// channel.
		Engine.RunFrames(4, 0.02f);
		Assert.False(_ball.isKinematic);
		Assert.True(_ball.velocity.z > 0f);
		Assert.Equal("kick", _kickChannel.lastOneShot.name);

		_ball.velocity = Vector3.zero;
		Engine.RunFrames(30, 0.02f);
		// No longer kinematic, the ball is stepped each frame, and with no new force its zeroed
		// speed stays zero: the kick fired only once.
		Assert.Equal(0f, _ball.velocity.z);
	}

	[Fact]
	public void AttackerShotFiresAtItsKickTiming()
	{
		_athlete.StateInput(Athlete.StateID.ATTACKER_SHOOT);
		Engine.RunFrames(20, 0.02f);	// from 0.05, 0.42 of the shot
		Assert.True(_ball.isKinematic);
		// Five more frames move the shot from 0.42 to 0.52, past its kick timing of 0.5.
		Engine.RunFrames(5, 0.02f);
		Assert.False(_ball.isKinematic);
		Assert.True(_ball.velocity.z > 0f);

		// facing back, the shot plays backwards from its end
		_ball.isKinematic = true;
		// The ball was made kinematic again so this second release can be seen on its own.
		_athlete.vDir = new Vector3(0, 0, -1);
		_athlete.StateInput(Athlete.StateID.ATTACKER_SHOOT);
		Engine.RunFrames(20, 0.02f);
		// The same frame counts hold in this direction: no release in the first 20 frames, a
		// release within the next five.
		Assert.True(_ball.isKinematic);
		Engine.RunFrames(5, 0.02f);
		Assert.False(_ball.isKinematic);
	}
}
