// Stand-in for the Unity engine: animation, audio, curves and textures (pixels, with a real PNG encoder).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Keeps animation and audio state moving by frame time and holds texture pixels in memory,
	/// with a working PNG encoder, where Unity would play, blend and render for real.
	/// </summary>
	public class AnimationClip : Object
	{
		public float length;
		public AnimationClip(string name, float length) { this.name = name; this.length = length; }
	}

	public class AnimationState
	{
		public AnimationClip clip;
		public float normalizedTime;
		public float speed = 1f;
		public bool enabled;
	}

	// states whose normalizedTime advances by the frame's time while they play; a state stops at its end
	public class Animation : Behaviour
	{
		private Dictionary<string, AnimationState> _states = new Dictionary<string, AnimationState>();
		public AnimationClip clip;

		public void AddClip(AnimationClip c, string newName)
		{
			_states[newName] = new AnimationState { clip = c };
			if (clip == null) clip = c;
		}

		public AnimationState this[string name] { get { return _states.TryGetValue(name, out AnimationState s) ? s : null; } }

		public bool IsPlaying(string name) { return this[name] != null && this[name].enabled; }

		public bool Play(string animation)
		{
			if (!_states.ContainsKey(animation)) return false;
			foreach (AnimationState s in _states.Values) s.enabled = false;
			_states[animation].enabled = true;
			return true;
		}

		public void CrossFade(string animation) { Play(animation); }
		/// <summary>
		/// The fade length is ignored and the switch is instant, whereas Unity blends the states
		/// over that time.
		/// </summary>
		public void CrossFade(string animation, float fadeLength) { Play(animation); }

		internal void Advance()
		{
			foreach (AnimationState s in _states.Values.Where(s => s.enabled)) {
				s.normalizedTime += Time.deltaTime * s.speed / Math.Max(s.clip.length, 1e-4f);
				if (s.normalizedTime >= 1f || s.normalizedTime <= 0f) {
					s.normalizedTime = Mathf.Clamp01(s.normalizedTime);
					s.enabled = false;
				}
			}
		}

		internal override Component CloneFor(GameObject owner)
		{
			Animation a = (Animation)base.CloneFor(owner);
			a._states = _states.ToDictionary(p => p.Key, p => new AnimationState { clip = p.Value.clip, speed = p.Value.speed });
			return a;
		}
	}

	public class AudioClip : Object
	{
		public AudioClip(string name, float length) { this.name = name; this.length = length; }
		public float length { get; private set; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;
		public bool isPlaying { get; private set; }
		public AudioClip lastOneShot { get; private set; }
		private float _timeLeft;

		public void Play() { isPlaying = clip != null; _timeLeft = clip != null ? clip.length : 0f; }
		/// <summary>
		/// Only records the clip and plays nothing, unlike Unity, which plays the clip once.
		/// </summary>
		public void PlayOneShot(AudioClip c) { lastOneShot = c; }
		public void Stop() { isPlaying = false; }

		internal void Advance()
		{
			if (!isPlaying) return;
			_timeLeft -= Time.deltaTime;
			if (_timeLeft <= 0f) {
				if (loop) _timeLeft += clip.length; else isPlaying = false;
			}
		}
	}

	public struct Keyframe
	{
		public float time, value;
		public Keyframe(float time, float value) { this.time = time; this.value = value; }
	}

	// linear between keys, held at the ends
	public class AnimationCurve
	{
		public Keyframe[] keys;
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

		public float Evaluate(float time)
		{
			if (keys.Length == 0) return 0f;
			if (time <= keys[0].time) return keys[0].value;
			for (int i = 1; i < keys.Length; i++) {
				if (time <= keys[i].time) {
					float t = (time - keys[i - 1].time) / (keys[i].time - keys[i - 1].time);
					return keys[i - 1].value + (keys[i].value - keys[i - 1].value) * t;
				}
			}
			return keys[keys.Length - 1].value;
		}
	}

	// pixels from the bottom row up, as Unity keeps them
	public class Texture : Object
	{
		internal Color[] _pixels;
		public int width { get; protected set; }
		public int height { get; protected set; }
		protected Texture(int width, int height) { this.width = width; this.height = height; _pixels = new Color[width * height]; }
	}

	public class RenderTexture : Texture
	{
		/// <summary>
		/// The depth argument is ignored, whereas Unity creates a depth buffer with that many bits.
		/// </summary>
		public RenderTexture(int width, int height, int depth) : base(width, height) { }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) : base(width, height) { }

		public Color[] GetPixels() { return (Color[])_pixels.Clone(); }
		public Color32[] GetPixels32() { return _pixels.Select(c => (Color32)c).ToArray(); }
		public void SetPixels(Color[] colors) { Array.Copy(colors, _pixels, _pixels.Length); }
		public void SetPixels32(Color32[] colors) { for (int i = 0; i < _pixels.Length; i++) _pixels[i] = colors[i]; }
		public Color GetPixel(int x, int y) { return _pixels[y * width + x]; }
		/// <summary>
		/// Does nothing here; Unity uploads the changed pixels to the GPU.
		/// </summary>
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

		public byte[] EncodeToPNG()
		{
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			MemoryStream header = new MemoryStream();
			WriteBigEndian(header, (uint)width);
			WriteBigEndian(header, (uint)height);
			header.Write(new byte[] { 8, 6, 0, 0, 0 });	// 8 bits, RGBA
			WriteChunk(png, "IHDR", header.ToArray());
			MemoryStream data = new MemoryStream();
			using (ZLibStream z = new ZLibStream(data, CompressionLevel.Optimal, true)) {
				for (int y = height - 1; y >= 0; y--) {
					z.WriteByte(0);
					for (int x = 0; x < width; x++) {
						Color32 c = _pixels[y * width + x];
						z.Write(new byte[] { c.r, c.g, c.b, c.a });
					}
				}
			}
			WriteChunk(png, "IDAT", data.ToArray());
			WriteChunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		private static void WriteBigEndian(Stream s, uint v) { s.Write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }); }

		private static void WriteChunk(Stream s, string type, byte[] data)
		{
			byte[] body = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
			WriteBigEndian(s, (uint)data.Length);
			s.Write(body);
			uint crc = 0xFFFFFFFF;
			foreach (byte b in body) {
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			WriteBigEndian(s, ~crc);
		}
	}

	public static class Graphics
	{
		// copies the source's pixels, scaled to the destination's size
		public static void Blit(Texture source, RenderTexture dest)
		{
			for (int y = 0; y < dest.height; y++)
				for (int x = 0; x < dest.width; x++)
					dest._pixels[y * dest.width + x] = source._pixels[(y * source.height / dest.height) * source.width + x * source.width / dest.width];
		}
	}
}
