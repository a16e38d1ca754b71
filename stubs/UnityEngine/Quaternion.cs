// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
using System;

namespace UnityEngine;

public struct Quaternion
{
	public float x, y, z, w;

	public Quaternion(float x, float y, float z, float w)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
		a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
		a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
		a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
		a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

	public static Vector3 operator *(Quaternion q, Vector3 v)
	{
		Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
		return new Vector3(r.x, r.y, r.z);
	}

	// Radians; turns about z, then x, then y.
	public static Quaternion EulerAngles(float x, float y, float z) => Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);

	static Quaternion Axis(float ax, float ay, float az, float angle)
	{
		float s = MathF.Sin(angle / 2);
		return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(angle / 2));
	}

	// Looks along forward with y up.
	public static Quaternion LookRotation(Vector3 forward) =>
		EulerAngles(MathF.Atan2(-forward.y, MathF.Sqrt(forward.x * forward.x + forward.z * forward.z)), MathF.Atan2(forward.x, forward.z), 0);

	public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
	{
		t = Mathf.Clamp(t, 0, 1);
		Quaternion q = Mix(a, b, 1 - t, Dot(a, b) < 0 ? -t : t);
		return Mix(q, q, 1 / MathF.Sqrt(Dot(q, q)), 0);
	}

	public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
	{
		float sign = Dot(a, b) < 0 ? -1 : 1;
		float angle = MathF.Acos(MathF.Min(sign * Dot(a, b), 1));
		if (angle < 1e-3f) return Lerp(a, b, t);
		t = Mathf.Clamp(t, 0, 1);
		return Mix(a, b, MathF.Sin((1 - t) * angle) / MathF.Sin(angle), sign * MathF.Sin(t * angle) / MathF.Sin(angle));
	}

	static float Dot(Quaternion a, Quaternion b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;

	static Quaternion Mix(Quaternion a, Quaternion b, float ka, float kb) =>
		new Quaternion(a.x * ka + b.x * kb, a.y * ka + b.y * kb, a.z * ka + b.z * kb, a.w * ka + b.w * kb);
}
