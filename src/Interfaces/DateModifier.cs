/*
 * Date qualifier bits. About equals Before | After (3), so a test for the Before bit also matches
 * About.
 */
using System;

namespace TaldaTor.Shared.Interfaces
{
  [Flags]
  public enum DateModifier
  {
    None = 0,

    Before = 1,

    After = 2,

    About = 3,

    Quarter = 8,

    YearMissing = 32,

    MonthMissing = 64,

    DayMissing = 128,

    DoubleDate = 16,

    Calculated = 256
  }
}
