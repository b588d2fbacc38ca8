/*
 * Every call except Font appends a Fragment, and Font only changes the font that later Write calls
 * capture. Paint replays the fragments with a pen position, a current margin and a stack of
 * earlier margins. ToString replays the same list as plain text, so both outputs come from one
 * record and each can run any number of times.
 */
using System.Collections;
using System.Drawing;
using System.Text;

namespace Lormebex.Printing
{
	/// <summary>
	/// Wynik badania: zapisany tekst z czcionkami i wcięciami; rysuje się na Graphics, a ToString() zwraca jego tekst.
	/// </summary>
	public class Render
	{
		public static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 10f);
		public static readonly Font DefaultBoldFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
		public static readonly Font DefaultUnderlineFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Underline);

		private class Fragment
		{
			public string Text;
			public Font Font;
			public bool SetMargin, ResetMargin, NewLine;
		}

		// jak GenericTypographic, ale spacja na końcu słowa też ma szerokość
		private static readonly StringFormat format = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormat.GenericTypographic.FormatFlags | StringFormatFlags.MeasureTrailingSpaces };
		private ArrayList fragments = new ArrayList();
		private Font font = DefaultFont;

		public void Write(string text)
		{
			Fragment f = new Fragment();
			f.Text = text;
			f.Font = font;
			fragments.Add(f);
		}

		public void NewLine()
		{
			Fragment f = new Fragment();
			f.NewLine = true;
			fragments.Add(f);
		}

		public void Font(Font font)
		{
			this.font = font;
		}

		/// <summary>
		/// Następne wiersze zaczynają się tam, gdzie teraz stoi tekst.
		/// </summary>
		public void SetMargin()
		{
			Fragment f = new Fragment();
			f.SetMargin = true;
			fragments.Add(f);
		}

		public void ResetMargin()
		{
			Fragment f = new Fragment();
			f.ResetMargin = true;
			fragments.Add(f);
		}

		/// <summary>
		/// Rysuje wynik w prostokącie, łamiąc wiersze między słowami; zwraca wysokość rysunku.
		/// </summary>
		public float Paint(Graphics g, RectangleF bounds)
		{
			float x = bounds.Left, y = bounds.Top, margin = bounds.Left;
			// Line height always comes from DefaultFont, whatever font a fragment was written in.
			float line = DefaultFont.GetHeight(g);
			Stack margins = new Stack();
			foreach(Fragment f in fragments)
			{
				if(f.NewLine)
				{
					x = margin;
					y += line;
				}
				else if(f.SetMargin)
				{
					// The old margin is saved so that a matching ResetMargin can restore it;
					// nested SetMargin calls stack up.
					margins.Push(margin);
					margin = x;
				}
				else if(f.ResetMargin)
				{
					float previous = margin;
					// An unmatched ResetMargin falls back to the left edge. The pen moves only if
					// it sits exactly at the old margin, that is at the start of a line, so text
					// already on the line is not pulled back.
					margin = margins.Count > 0 ? (float)margins.Pop() : bounds.Left;
					if(x == previous)
						x = margin;
				}
				else
				{
					string[] words = f.Text.Split(' ');
					for(int i = 0; i < words.Length; ++i)
					{
						// Split removes the spaces, so every word but the last gets its space
						// back: "a b" is drawn as "a " then "b", and format measures that trailing
						// space.
						string text = i < words.Length - 1 ? words[i] + " " : words[i];
						float width = g.MeasureString(text, f.Font, PointF.Empty, format).Width;
						// A wrap happens only when the word overflows and the pen is past the
						// margin. A word wider than the whole line is therefore drawn at the
						// margin and runs over, instead of wrapping forever.
						if(x + width > bounds.Right && x > margin)
						{
							x = margin;
							y += line;
						}
						g.DrawString(text, f.Font, Brushes.Black, x, y, format);
						x += width;
					}
				}
			}
			// The height includes the last line: text that fits on one line returns a single line
			// height.
			return y + line - bounds.Top;
		}

		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			// Margin fragments carry no text and add nothing to the string; a NewLine becomes
			// '\n'.
			foreach(Fragment f in fragments)
			{
				if(f.NewLine)
					text.Append('\n');
				else if(f.Text != null)
					text.Append(f.Text);
			}
			return text.ToString();
		}
	}
}
