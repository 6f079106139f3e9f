/*
 * Gives fact types display labels: fixed text for five front-matter types, and the enum name for
 * any other type.
 */
using System;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared.FBC
{
	/// <summary>
	/// Provides labels to fact types
	/// </summary>
	public static class FBCFactTypeLabel
	{
		public static String GetLabel(FBCFactTypes type)
		{
			switch (type)
			{
				case FBCFactTypes.TitlePage:
					return "Title page";
				case FBCFactTypes.Colophon:
					return "Colophon";
				case FBCFactTypes.Dedication:
					return "Dedication";
				case FBCFactTypes.Foreword:
					return "Foreword";
				case FBCFactTypes.Introduction:
					return "Introduction";
				// Any other value, including one outside the enum, falls back to its ToString
				// text.
				default:
					return type.ToString();
			}
		}
	}
}
