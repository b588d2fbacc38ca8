/*
 * A TextBox that colours its background by whether Text parses as a number under the invariant
 * culture. It accepts whole numbers only unless AllowFloat is set, and the decimal separator is
 * always '.'.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// Pole liczbowe: tło InvalidValueColor, dopóki tekst nie jest liczbą.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		private bool allowFloat;
		private Color defaultBgColor = SystemColors.Window;
		private Color invalidValueColor = Color.Tomato;

		public bool AllowFloat
		{
			get { return allowFloat; }
			set { allowFloat = value; }
		}

		public Color DefaultBgColor
		{
			get { return defaultBgColor; }
			set { defaultBgColor = value; }
		}

		public Color InvalidValueColor
		{
			get { return invalidValueColor; }
			set { invalidValueColor = value; }
		}

		public double DoubleValue
		{
			get
			{
				double val;
				// Text that is empty or does not parse reads as 0.
				return Parse(out val) ? val : 0d;
			}
		}

		private bool Parse(out double val)
		{
			NumberStyles style = allowFloat ? NumberStyles.Float : NumberStyles.Integer;
			return double.TryParse(Text, style, CultureInfo.InvariantCulture, out val);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			double val;
			// Empty text counts as valid. "3,5" always gets InvalidValueColor, and "3.5" does too
			// unless AllowFloat is set.
			BackColor = Text.Length == 0 || Parse(out val) ? defaultBgColor : invalidValueColor;
			base.OnTextChanged(e);
		}
	}
}
