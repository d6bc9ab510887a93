/*
 * Checks the sound manager, the texture helpers, the time-scale manager and small scene helpers by
 * running fixed-length frames and reading results back from components, textures, files and Time.
 * Most tests start a fresh scene and build objects through Program.Add, whose configure delegate
 * fills the fields a component needs. Time moves only through Engine.RunFrame and RunFrames, so a
 * frame count multiplied by its step gives the seconds that pass.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SoundTests
{
	[Fact]
	public void BgmGoesOnToTheNextAndChannelsPlayStopAndSetVolume()
	{
		TestHost.NewScene();
		AudioClip[] sounds = { new AudioClip("whistle", 1f), new AudioClip("crowd", 2f) };
		// Both BGM clips last 1 s, and the frame counts below rely on that length.
		SoundManager sound = Program.Add<SoundManager>("SoundManager", s => {
			s._bgmAudioObj = s.gameObject.AddComponent<AudioSource>();
			s._bgmArray = new[] { new AudioClip("bgm1", 1f), new AudioClip("bgm2", 1f) };
			s._specialBGMArray = new[] { new AudioClip("special", 3f) };
			s._audioObjs = new[] { new GameObject("ch0").AddComponent<AudioSource>(), new GameObject("ch1").AddComponent<AudioSource>() };
			s._soundArray = sounds;
		});
		Engine.RunFrame(0.1f);
		Assert.True(sound._bgmAudioObj.isPlaying);
		Assert.StartsWith("bgm", sound._bgmAudioObj.clip.name);

		// the clip ends at 1s: the next one starts
		Engine.RunFrames(15, 0.1f);
		// After 15 frames of 0.1 s, 1.5 s have passed, which is past the end of the first 1 s
		// clip, so the source still playing means another clip started.
		Assert.True(sound._bgmAudioObj.isPlaying);

		sound.StopBGM();
		// The test waits 20 frames, 2 s, after StopBGM before it expects silence.
		Engine.RunFrames(20, 0.1f);
		Assert.False(sound._bgmAudioObj.isPlaying);

		sound.PlaySpecialBGM(0);
		Assert.Equal("special", sound._bgmAudioObj.clip.name);

		sound.PlaySound(0, 0);
		// Without the loop flag the clip is sent as a one-shot on the chosen channel, and
		// lastOneShot records it.
		Assert.Same(sounds[0], sound._audioObjs[0].lastOneShot);
		sound.PlaySound(1, 1, true);
		// 30 frames, 3 s, outlast the 2 s crowd clip, so the source still playing shows that the
		// loop flag kept it going.
		Engine.RunFrames(30, 0.1f);
		Assert.True(sound._audioObjs[1].isPlaying && sound._audioObjs[1].loop);
		sound.StopSound(1);
		Assert.False(sound._audioObjs[1].isPlaying);
		sound.SetAudioVolume(1, 0.25f);
		Assert.Equal(0.25f, sound._audioObjs[1].volume);
	}
}

public class TextureUtilTests
{
	/// <summary>
	/// SetPixels fills the texture row by row from the bottom row, y = 0, upward, so the first w
	/// pixels make up row 0.
	/// </summary>
	static Texture2D Make(int w, int h, params Color[] pixels)
	{
		Texture2D t = new Texture2D(w, h);
		t.SetPixels(pixels);
		return t;
	}

	static readonly Color Red = new Color(1, 0, 0, 1), Blue = new Color(0, 0, 1, 1), Clear = new Color(0, 1, 0, 0), White = new Color(1, 1, 1, 1);

	[Fact]
	public void CopySkipsTransparentPixelsFlipsRowsAndClips()
	{
		// Source row 0 is Red, Clear and row 1 is Blue, Blue.
		Texture2D src = Make(2, 2, Red, Clear, Blue, Blue);
		Texture2D dest = Make(3, 3, White, White, White, White, White, White, White, White, White);
		TextureUtil.Copy(dest, src);
		// source row 0 lands on the top row, row 1 below it; the transparent pixel leaves white
		Assert.Equal(Red, dest.GetPixel(0, 2));
		Assert.Equal(White, dest.GetPixel(1, 2));
		Assert.Equal(Blue, dest.GetPixel(1, 1));
		// The bottom row keeps its white because the 2-row source fills only rows 2 and 1 of the
		// 3-row target.
		Assert.Equal(White, dest.GetPixel(0, 0));

		Texture2D clipped = Make(3, 3, White, White, White, White, White, White, White, White, White);
		// An x offset of 2 puts source column 0 on the last column; column 1 would land at x = 3,
		// outside the 3-wide target, so it is dropped.
		TextureUtil.Copy(clipped, src, 2, 0);
		Assert.Equal(Red, clipped.GetPixel(2, 2));
		Assert.Equal(Blue, clipped.GetPixel(2, 1));
		Assert.Equal(White, clipped.GetPixel(1, 2));
	}

	[Fact]
	public void BlendWeighsByAlpha()
	{
		Texture2D dest = Make(1, 1, new Color(0, 0, 1, 1));
		// The expected values weight each colour by its alpha over the sum of the alphas: red 0.25
		// / 1.25 = 0.2, blue 1 / 1.25 = 0.8, and the alphas add up to 1.25.
		TextureUtil.Blend(dest, Make(1, 1, new Color(1, 0, 0, 0.25f)));
		Color c = dest.GetPixel(0, 0);
		Assert.Equal(0.2f, c.r, 4);
		Assert.Equal(0.8f, c.b, 4);
		Assert.Equal(1.25f, c.a, 4);
	}

	[Fact]
	public void SaveWritesAPngUnderThePersistentDataPath()
	{
		TextureUtil.Save(Make(2, 1, Red, Blue), "test.png");
		byte[] png = File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "test.png"));
		// These first eight bytes are the fixed PNG file signature.
		Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, png[..8]);
		Assert.Equal(new byte[] { 0, 0, 0, 2, 0, 0, 0, 1 }, png[16..24]);	// IHDR width 2, height 1
	}
}

public class TimeScaleTests
{
	[Fact]
	public void APresetCurveRunsToItsLastKey()
	{
		TestHost.NewScene();
		// A single preset whose curve rises from 0.2 at key time 0 to 0.6 at key time 1.
		TimeScaleManager manager = Program.Add<TimeScaleManager>("TimeScaleManager", m => m._presets = new[] {
			new TimeScaleCurve { _curve = new AnimationCurve(new Keyframe(0f, 0.2f), new Keyframe(1f, 0.6f)) } });
		Engine.RunFrame(0.1f);
		Assert.False(manager.enabled);	// off outside the editor
		manager.SetTimeScale(0.5f);
		Assert.Equal(0.5f, Time.timeScale);

		manager.enabled = true;		// as in the editor
		Engine.RunFrame(0.1f);		// no preset chosen yet: the fixed scale holds
		Assert.Equal(0.5f, Time.timeScale);
		// Starts preset 0 at curve time 0, so the next frame reads the first key, 0.2.
		manager.SetTimeScale(0, 0f);
		Engine.RunFrame(0.1f);
		Assert.Equal(0.2f, Time.timeScale, 4);
		Engine.RunFrames(5, 0.1f);
		// Partway along the curve, the scale must lie strictly between the two key values.
		Assert.InRange(Time.timeScale, 0.21f, 0.59f);
		Engine.RunFrames(40, 0.1f);
		float t = Time.time;
		while (Time.timeScale < 0.6f && Time.time < t + 5f) Engine.RunFrame(0.1f);
		Assert.Equal(0.6f, Time.timeScale, 4);
		Engine.RunFrames(5, 0.1f);	// finished: the curve does not start again
		Assert.Equal(0.6f, Time.timeScale, 4);

		manager.SetTimeScale(0, 0f);
		Engine.RunFrame(0.1f);
		manager.SetTimeScale(1f);	// a fixed scale stops the curve
		Engine.RunFrames(3, 0.1f);
		Assert.Equal(1f, Time.timeScale);
	}
}

public class HelperTests
{
	[Fact]
	public void CommonActionsBillboardAndTutorial()
	{
		TestHost.NewScene();
		GameObject root = new GameObject("Root");
		GameObject branch = Program.Child(root.transform, "Branch");
		GameObject leaf1 = Program.Child(branch.transform, "Leaf1"), leaf2 = Program.Child(root.transform, "Leaf2");
		// Layer 8 must reach the root, its direct children and the grandchild.
		CommonAction.SetGameObjectLayerRecursively(root.transform, 8);
		Assert.Equal((8, 8, 8, 8), (leaf1.layer, leaf2.layer, branch.layer, root.layer));

		// Turning from the origin toward (5, 0, 0) points forward along +x.
		CommonAction.SetRotationByPos(Vector3.zero, new Vector3(5, 0, 0), root.transform);
		Assert.Equal(new Vector3(1, 0, 0).ToString(), root.transform.forward.ToString());

		AudioSource source = new GameObject("Audio").AddComponent<AudioSource>();
		CommonAction.PlaySound(source, new AudioClip("goal", 1f));
		Assert.True(source.isPlaying && !source.loop);

		// Destroying the branch also removes its child Leaf1, so Find no longer returns it.
		CommonAction.SafeDestroy(branch);
		Assert.Null(GameObject.Find("Leaf1"));

		// The MainCamera tag is the one Unity's Camera.main looks up.
		Camera cam = Program.Add<Camera>("MainCamera", c => c.tag = "MainCamera");
		cam.transform.position = new Vector3(0, 0, -10);
		Billboard board = Program.Add<Billboard>("Board");
		board.transform.position = new Vector3(0, 0, 5);
		Engine.RunFrame(0.02f);
		// The camera is at z = -10 and the board at z = 5, so facing the camera means a forward of
		// (0, 0, -1).
		Assert.Equal(new Vector3(0, 0, -1).ToString(), board.transform.forward.ToString());

		TutorialGroup tutorial = Program.Add<TutorialGroup>("Tutorial");
		// SendMessage calls the close handler by name, and the tutorial object must then be
		// inactive.
		tutorial.gameObject.SendMessage("CloseButton_OnTab");
		Assert.False(tutorial.gameObject.activeSelf);
	}
}
