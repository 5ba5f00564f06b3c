// Stand-in for the Unity engine's Transform, vectors, rotations and maths (namespace UnityEngine),
// written for this project from what its scripts call; not Unity's code. Euler angles follow the
// engine's convention: degrees, applied about z, then x, then y. Scale does not pass to children.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        Vector3 local;
        Quaternion localRot = Quaternion.identity;

        public Vector3 localScale = new Vector3(1, 1, 1);

        public Transform parent { get { return parentTransform; } }

        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

        /// <summary>Makes this a child of parent; worldPositionStays keeps its place in the world.</summary>
        public void SetParent(Transform parent, bool worldPositionStays = true)
        {
            Vector3 pos = position;
            Quaternion rot = rotation;
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = parent;
            if (parent != null) parent.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
            }
        }

        public Vector3 localPosition { get { return local; } set { local = value; } }

        public Quaternion localRotation { get { return localRot; } set { localRot = value.Normalized(); } }

        public Vector3 position
        {
            get { return parentTransform == null ? local : parentTransform.position + parentTransform.rotation * local; }
            set { local = parentTransform == null ? value : parentTransform.rotation.Inverse() * (value - parentTransform.position); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
            set { localRotation = parentTransform == null ? value : parentTransform.rotation.Inverse() * value.Normalized(); }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value.x, value.y, value.z); } }

        /// <summary>Moves along the object's own axes.</summary>
        public void Translate(float x, float y, float z) { position = position + rotation * new Vector3(x, y, z); }

        /// <summary>Turns the object's forward (z) axis toward the target, keeping up as up.</summary>
        public void LookAt(Transform target)
        {
            Vector3 d = target.position - position;
            float yaw = (float)Math.Atan2(d.x, d.z), pitch = (float)Math.Atan2(-d.y, Math.Sqrt(d.x * d.x + d.z * d.z));
            rotation = Quaternion.Euler(pitch * Mathf.Rad2Deg, yaw * Mathf.Rad2Deg, 0);
        }
    }

    public class RectTransform : Transform { }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

        public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }

        /// <summary>Moves current toward target by at most maxDistanceDelta, never past it.</summary>
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            Vector3 d = target - current;
            float length = d.magnitude;
            return length <= maxDistanceDelta || length == 0 ? target : current + d * (maxDistanceDelta / length);
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        internal Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        /// <summary>
        /// Unlike Unity's, the identity and the constructor are internal, so scripts cannot use
        /// them.
        /// </summary>
        internal static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

        internal Quaternion Normalized()
        {
            float n = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
            return n < 1e-6f ? identity : new Quaternion(x / n, y / n, z / n, w / n);
        }

        internal Quaternion Inverse() { return new Quaternion(-x, -y, -z, w); }

        public static Quaternion Euler(float x, float y, float z)
        {
            Func<float, float> h = a => a * Mathf.Deg2Rad / 2;
            Quaternion qx = new Quaternion((float)Math.Sin(h(x)), 0, 0, (float)Math.Cos(h(x)));
            Quaternion qy = new Quaternion(0, (float)Math.Sin(h(y)), 0, (float)Math.Cos(h(y)));
            Quaternion qz = new Quaternion(0, 0, (float)Math.Sin(h(z)), (float)Math.Cos(h(z)));
            return qy * qx * qz;
        }

        /// <summary>Angles in degrees from 0 to 360, read back in the z, x, y order.</summary>
        public Vector3 eulerAngles
        {
            get
            {
                double m12 = 2 * (y * z - w * x), ex, ey, ez;
                if (Math.Abs(m12) < 0.99999)
                {
                    ex = Math.Asin(-m12);
                    ey = Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
                    ez = Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
                }
                else
                {
                    ex = -Math.Sign(m12) * Math.PI / 2;
                    ey = Math.Atan2(-2 * (x * z - w * y), 1 - 2 * (y * y + z * z));
                    ez = 0;
                }
                Func<double, float> deg = a => (float)((a * 180 / Math.PI % 360 + 360) % 360);
                return new Vector3(deg(ex), deg(ey), deg(ez));
            }
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Vector3 u = new Vector3(q.x, q.y, q.z);
            Vector3 t = Cross(u, v) * 2;
            return v + t * q.w + Cross(u, t);
        }

        static Vector3 Cross(Vector3 a, Vector3 b) { return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
    }

    public static class Mathf
    {
        internal const float Deg2Rad = (float)(Math.PI / 180), Rad2Deg = (float)(180 / Math.PI);

        /// <summary>
        /// Eases current toward target like a critically damped spring that arrives in about
        /// smoothTime, over this frame's deltaTime; velocity carries over between calls.
        /// </summary>
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            float dt = Time.deltaTime;
            if (dt <= 0) return current;
            float omega = 2f / Math.Max(0.0001f, smoothTime), k = omega * dt;
            float decay = 1f / (1f + k + 0.48f * k * k + 0.235f * k * k * k);
            float change = current - target, temp = (currentVelocity + omega * change) * dt;
            currentVelocity = (currentVelocity - omega * temp) * decay;
            float output = target + (change + temp) * decay;
            if ((target - current > 0) == (output > target))
            {
                output = target;
                currentVelocity = 0;
            }
            return output;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>min to max - 1.</summary>
        public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
    }
}
