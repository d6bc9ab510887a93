/*
 * A scene-surviving singleton, assigned in Awake, that owns one background-music source and an
 * array of effect sources. Music plays as random tracks back to back: each track's end time is
 * stored and Update starts the next track once that time passes. Effects are addressed by source
 * index and clip index into _audioObjs and _soundArray.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager instance;

    public AudioSource _bgmAudioObj;
    public AudioSource[] _audioObjs;
    public AudioClip[] _bgmArray;
    public AudioClip[] _specialBGMArray;
    public AudioClip[] _soundArray;

    protected bool _isBGMStopped;
    protected float _bgmChangeTime;



    void Awake()
    {
        // The last instance to wake replaces any earlier one.
        instance = this;
    }

    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

    void Update()
    {
        // _bgmChangeTime starts at 0 and the flag starts false, so music starts on the first frame
        // once Time.time is above 0.
        if(!_isBGMStopped && Time.time > _bgmChangeTime) {
            PlayNextBGM();
        }
    }

    public void StopBGM()
    {
        _bgmAudioObj.Stop();
        _isBGMStopped = true;
    }

    public void PlayNextBGM()
    {
        int randIndex = Random.Range(0, _bgmArray.Length);
        _bgmAudioObj.clip = _bgmArray[randIndex];
        _bgmAudioObj.Play();
        _isBGMStopped = false;
        // The switch time is the current time plus the clip length in seconds. For example, at 12
        // s with a 90 s track, the next track starts after 102 s.
        _bgmChangeTime = Time.time + _bgmAudioObj.clip.length;
    }

    /// <summary>
    /// This leaves _bgmChangeTime and the stop flag alone. Update still switches to a random track
    /// at the time set by the last PlayNextBGM.
    /// </summary>
    public void PlaySpecialBGM(int index)
    {
        _bgmAudioObj.clip = _specialBGMArray[index];
        _bgmAudioObj.Play();

    }

    public void PlaySound(int audioIndex, int soundIndex)
    {
        // PlayOneShot overlaps on the source without replacing its assigned clip. Several effects
        // can sound at once on one source.
        _audioObjs[audioIndex].PlayOneShot(_soundArray[soundIndex]);
    }

    public void PlaySound(int audioIndex, int soundIndex, bool bLoop)
    {
        // Unlike the one-shot overload, this replaces the source's clip and cuts off what it was
        // playing.
        _audioObjs[audioIndex].clip = _soundArray[soundIndex];
        _audioObjs[audioIndex].loop = bLoop;
        _audioObjs[audioIndex].Play();
    }

    public void StopSound(int audioIndex)
    {
        _audioObjs[audioIndex].Stop();
    }

    public void SetAudioVolume(int audioIndex, float vol)
    {
        _audioObjs[audioIndex].volume = vol;

    }


}
