/*
 * Counts down from StartTime seconds using frame time, raising OnTick about once per elapsed
 * second and OnTimeOut once when no whole second is left, after which the component disables
 * itself.
 */
using UnityEngine;

namespace Spelldust.Game.Match
{
    public class Clock : MonoBehaviour
    {
        public delegate void OnTickDelegate(Clock timer);

        public delegate void OnTimeOutDelegate();

        public float StartTime = 180f;
        protected float elapsed;

        public uint Ticks
        {
            get
            {
                // Remaining seconds truncated to a whole number: with StartTime 180 and elapsed
                // 1.02 this is 178.98, read as 178.
                return (uint)(elapsed >= StartTime ? 0f : (this.StartTime - this.elapsed));
            }
            set
            {
                this.elapsed = this.StartTime - value;
            }
        }

        public bool TimedOut { get { return this.timedOut; } }
        protected float lastTick;
        private bool timedOut;

        public event OnTickDelegate OnTick;

        public event OnTimeOutDelegate OnTimeOut;

        private void Update()
        {
            if (this.timedOut)
            {
                return;
            }
            this.elapsed += Time.deltaTime;
            // Ticks fire at least one second apart; lastTick takes the exact elapsed time, so
            // frame-time overshoot does not build up.
            if (elapsed - 1 >= lastTick)
            {
                lastTick = elapsed;
                // OnTick still fires in the same frame after OnTimeOut, reporting 0 seconds left.
                if (Ticks == 0)
                {
                    this.timedOut = true;
                    this.OnTimeOut?.Invoke();
                    this.enabled = false;
                }
                Serilog.Log.Debug("Clock tick: {Ticks} s left", Ticks);
                this.OnTick?.Invoke(this);
            }

        }
    }
}
