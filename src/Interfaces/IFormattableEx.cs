/*
 * Extends IFormattable with single-argument ToString overloads and a settable FormatInfo
 * formatter.
 */
using System;

namespace TaldaTor.Shared.Interfaces
{
	public interface IFormattableEx : IFormattable
	{
		string ToString(string format);
		string ToString(IFormatProvider formatProvider);

		FormatInfo Formatter { get;set;}
	}
}
