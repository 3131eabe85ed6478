/*
 * Extension method that maps the AdOrientation enum to the integer codes passed to Android, 1 for
 * vertical and 2 for horizontal, and throws on any other value.
 */
using System;
using UnityEngine;

namespace ByteDance.Union
{
	static class AdOrientationAndroid
	{
		const int VERTICAL = 1, HORIZONTAL = 2;

		public static int ToAndroid(this AdOrientation orientation)
		{
			switch (orientation)
			{
				case AdOrientation.Vertical:
					return VERTICAL;
				case AdOrientation.Horizontal:
					return HORIZONTAL;
				default:
					throw new NotSupportedException(string.Format("Unknown AdOrientation:{0}", orientation));
			}
		}
	}
}
