/*
 * Carries a DateParseError to event handlers; only the internal constructor can set the error, and
 * the Error property exposes it read-only.
 */
using System;

namespace TaldaTor.Shared
{
  public class DateParseEventArgs : EventArgs
  {
    private DateParseError _error = null;

    #region Constructors

    internal DateParseEventArgs(DateParseError error)
    {
      this._error = error;
    }
    #endregion

    #region Properties

    public DateParseError Error
    {
      get
      {
        return _error;
      }
    }
    #endregion
  }
}
