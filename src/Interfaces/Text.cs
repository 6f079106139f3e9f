using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Free text, such as the description of a fact. A member cannot share its class's name, so
	/// IText.Text is implemented explicitly; ToString gives the text.
	/// </summary>
	public class Text : IText
	{
		private string _text;
		private FormatInfo _formatter = FormatInfo.GetDefault<IText, FormatInfo>();

		public Text(string text)
		{
			_text = text;
		}

		string IText.Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public override string ToString()
		{
			return _text;
		}

		public string ToString(string format)
		{
			return _formatter.Format(format, this, null);
		}

		public string ToString(IFormatProvider formatProvider)
		{
			return _formatter.Format(null, this, formatProvider);
		}

		public string ToString(string format, IFormatProvider formatProvider)
		{
			return _formatter.Format(format, this, formatProvider);
		}

		public FormatInfo Formatter
		{
			get { return _formatter; }
			set { _formatter = value; }
		}
	}
}
