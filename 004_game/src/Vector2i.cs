using System;
using UnityEngine;

/// <summary>
/// A grid position or offset with integer coordinates.
/// </summary>
public struct Vector2i
{
	public int x;

	public int y;

	public static readonly Vector2i zero = new Vector2i(0, 0);

	public Vector2i(int _x, int _y)
	{
		x = _x;
		y = _y;
	}

	public Vector2i(Vector2i v)
	{
		x = v.x;
		y = v.y;
	}

	/// <summary>
	/// A board position maps to the grid it lies in, each coordinate rounded to the nearest whole
	/// number.
	/// </summary>
	public Vector2i(Vector2 v)
	{
		x = Util.Round(v.x);
		y = Util.Round(v.y);
	}

	public Vector2 normalized
	{
		get { return new Vector2(x, y).normalized; }
	}

	public static float Distance(Vector2i a, Vector2i b)
	{
		return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
	}

	public static int Dot(Vector2i a, Vector2i b)
	{
		return a.x * b.x + a.y * b.y;
	}

	public static Vector2i operator +(Vector2i a, Vector2i b)
	{
		return new Vector2i(a.x + b.x, a.y + b.y);
	}

	public static Vector2i operator -(Vector2i a, Vector2i b)
	{
		return new Vector2i(a.x - b.x, a.y - b.y);
	}

	public static bool operator ==(Vector2i a, Vector2i b)
	{
		return a.x == b.x && a.y == b.y;
	}

	public static bool operator !=(Vector2i a, Vector2i b)
	{
		return a.x != b.x || a.y != b.y;
	}

	public override bool Equals(object obj)
	{
		return obj is Vector2i && this == (Vector2i)obj;
	}

	public override int GetHashCode()
	{
		return x * 65536 + y;
	}
}
