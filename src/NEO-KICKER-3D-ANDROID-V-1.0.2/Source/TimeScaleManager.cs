using UnityEngine;

public class TimeScaleManager : MonoBehaviour
{
    public static TimeScaleManager instance = null;

    public TimeScaleCurve[] _presets;

    public int _testPresetIndex;

    protected float _beginTime;
    protected float _endTime;
    protected AnimationCurve _curCurve;


    void Start()
    {
#if UNITY_EDITOR
        enabled = true;
#else
        enabled = false;
#endif

    }

    void Reset()
    {
        _presets = new TimeScaleCurve[] {
			new TimeScaleCurve(),
			new TimeScaleCurve(),
			new TimeScaleCurve(),
			new TimeScaleCurve(),
		};
    }

    void Update()
    {
        if(_curCurve == null)
            return;
        if(_beginTime == -1f) {
            Time.timeScale = _curCurve.Evaluate(0f);
            _beginTime = Time.time;
            _endTime = Time.time + _curCurve.keys[_curCurve.keys.Length - 1].time;
        } else if(Time.time + Time.timeScale * Time.deltaTime > _endTime) {
            Time.timeScale = _curCurve.Evaluate(_endTime);
            _beginTime = -1f;
            _curCurve = null;
        } else {
            Time.timeScale = _curCurve.Evaluate(Time.time - _beginTime);
        }
    }

    void Awake()
    {
        instance = this;
    }

    public void SetTimeScale(float scale)
    {
        Time.timeScale = scale;
        _beginTime = -1f;
        _curCurve = null;
    }

    public void SetTimeScale(int index, float time)
    {
        index = Mathf.Clamp(index, 0, _presets.Length - 1);
        _curCurve = _presets[index]._curve;
        _beginTime = -1f;
    }
}

[System.Serializable]
public class TimeScaleCurve
{
    public AnimationCurve _curve;
}
