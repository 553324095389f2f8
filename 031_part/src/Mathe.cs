/*
 * Raises a double to any power by passing both values to Math.Pow.
 */
using System;

internal static class Mathe
{
	public static double H(this double arg, double expo) {
		return Math.Pow(arg, expo);
	}
}
