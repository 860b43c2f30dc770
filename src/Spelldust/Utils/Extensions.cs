using UnityEngine;

namespace Spelldust.Utils
{
    public static class Extensions
    {
        public static Vector3 SetY(this Vector3 v, float y)
        {
            return new Vector3(v.x, y, v.z);
        }

        public static Vector3 SubX(this Vector3 v, float x)
        {
            return new Vector3(v.x - x, v.y, v.z);
        }

        public static Vector3 SubZ(this Vector3 v, float z)
        {
            return new Vector3(v.x, v.y, v.z - z);
        }

        /// <summary>
        /// Turns the facing about the vertical axis toward the target, taking time seconds for the
        /// whole turn: each call, once a frame, covers one frame's share of the angle left.
        /// </summary>
        public static void LookAt(this Transform transform, Vector3 target, float time)
        {
            var d = target - transform.position;
            if (d.x == 0 && d.z == 0)
            {
                return;
            }

            var euler = transform.eulerAngles;
            float turn = (Mathf.Atan2(d.x, d.z) * Mathf.Rad2Deg - euler.y + 540) % 360 - 180;
            float share = time > 0 ? Mathf.Clamp(Interfaces.TimeManager.TargetFrameTime / time, 0, 1) : 1;
            transform.eulerAngles = new Vector3(euler.x, euler.y + turn * share, euler.z);
        }
    }
}
