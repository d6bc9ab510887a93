/*
 * RealTimeTimer records Time.time on Start. On Stop it sets a stop flag and subtracts the current
 * time from that stamp. The interval from the constructor or setter is only stored.
 */
using UnityEngine;

public class TimeUtil
{
    public class RealTimeTimer
    {
        protected float _creationTime;
        protected float _interval;
        protected bool _stop;

        public RealTimeTimer() { }
        public RealTimeTimer(float interval) { _interval = interval; }

        public float interval { set { _interval = value; } }

        public void Start()
        {
            _stop = false;
            _creationTime = Time.time;
        }

        public void Stop()
        {
            _stop = true;
            // After Stop this holds start minus stop. For example, started at 10 and stopped at
            // 13.5, it holds -3.5.
            _creationTime -= Time.time;
        }
    }
}
