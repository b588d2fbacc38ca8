/*
 * Holds one examination record as a hashtable of values under string keys and moves those values
 * to and from form controls. Subclasses override GetData/SetData for a single control, and the
 * array overloads call them in order. Typed getters convert with the invariant culture. Radio
 * groups are stored as a 1-based index and checkbox groups as a bit mask, both counted over direct
 * children sorted by TabIndex. Lists of child records are DataList values, edited through an
 * ItemSelector.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Common
{
	/// <summary>
	/// Jeden rekord badania: wartości pod kluczami i ich wymiana z kontrolkami formularza.
	/// </summary>
	public abstract class AbstractDataModule
	{
		/// <summary>
		/// ID starts with this value, and Main passes it when it is started without an argument.
		/// </summary>
		public const int NEW_DATA_ID = -1;
		public static readonly CultureInfo INV = CultureInfo.InvariantCulture;

		protected string name;
		private int id = NEW_DATA_ID;
		private Hashtable values = new Hashtable();

		public string Name
		{
			get { return name; }
		}

		public int ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// A key that was never set reads as null, and assigning a value replaces any earlier one.
		/// </summary>
		public object this[string key]
		{
			get { return values[key]; }
			set { values[key] = value; }
		}

		public virtual void Initialize()
		{
			values.Clear();
		}

		public virtual void GetData(Control control)
		{
		}

		public virtual void SetData(Control control)
		{
		}

		public void GetData(Control[] controls)
		{
			foreach(Control control in controls)
				GetData(control);
		}

		public void SetData(Control[] controls)
		{
			foreach(Control control in controls)
				SetData(control);
		}

		public virtual Render FillRender(Render render)
		{
			return render;
		}

		/// <summary>
		/// A missing key gives "" instead of null.
		/// </summary>
		public string GetString(string key)
		{
			object val = this[key];
			return val == null ? "" : Convert.ToString(val, INV);
		}

		/// <summary>
		/// Convert.ToInt32 turns null into 0, so an unset key reads as 0. SetRadioData and
		/// SetCheckBoxData then leave every box unchecked.
		/// </summary>
		public int GetInt(string key)
		{
			return Convert.ToInt32(this[key], INV);
		}

		public double GetDouble(string key)
		{
			return Convert.ToDouble(this[key], INV);
		}

		public bool GetBool(string key)
		{
			return Convert.ToBoolean(this[key], INV);
		}

		public DateTime GetDateTime(string key)
		{
			return Convert.ToDateTime(this[key], INV);
		}

		public DataList GetDataList(string key)
		{
			return (DataList)this[key];
		}

		public bool EmptyVal(string key)
		{
			return Empty(this[key]);
		}

		/// <summary>
		/// Null, "", strings that parse to zero ("0", "0.00"), false and any IConvertible equal to
		/// zero all count as empty. "abc" does not parse, so it is not empty. A value that is not
		/// IConvertible, such as a DataList, is never empty.
		/// </summary>
		public static bool Empty(object val)
		{
			double number;
			if(val == null)
				return true;
			if(val is string)
				return ((string)val).Length == 0 ||
					double.TryParse((string)val, NumberStyles.Float, INV, out number) && number == 0.0;
			if(val is bool)
				return !(bool)val;
			return val is IConvertible && Convert.ToDouble(val, INV) == 0.0;
		}

		public void SetNumeric(string key, NumericTextBox box)
		{
			box.Text = GetDouble(key).ToString(INV);
		}

		/// <summary>
		/// Kolumna, w której tabela tego modułu trzyma identyfikator rekordu spod klucza "*Nazwa:klucz".
		/// </summary>
		public string ReferenceColumnName(string key)
		{
			// "*DaneOsobowe:pacjent" gives "pacjent_id". A key with no ':' gets -1 from IndexOf,
			// so the whole key is used.
			return key.Substring(key.IndexOf(':') + 1) + "_id";
		}

		/// <summary>
		/// Only direct children are collected, and they are sorted by TabIndex. This makes stored
		/// numbers follow tab order, not the order in Controls.
		/// </summary>
		private static List<T> Children<T>(Control container) where T : Control
		{
			List<T> list = new List<T>();
			foreach(Control c in container.Controls)
				if(c is T)
					list.Add((T)c);
			list.Sort((a, b) => a.TabIndex.CompareTo(b.TabIndex));
			return list;
		}

		/// <summary>
		/// Returns the 1-based position of the first checked radio button, or 0 if none is checked.
		/// </summary>
		public int GetRadioData(Control container)
		{
			List<RadioButton> radios = Children<RadioButton>(container);
			for(int i = 0; i < radios.Count; ++i)
				if(radios[i].Checked)
					return i + 1;
			return 0;
		}

		/// <summary>
		/// A value of 0, or one past the last button, unchecks the whole group.
		/// </summary>
		public void SetRadioData(int value, Control container)
		{
			List<RadioButton> radios = Children<RadioButton>(container);
			for(int i = 0; i < radios.Count; ++i)
				radios[i].Checked = i + 1 == value;
		}

		public void SetRadioData(string key, Control container)
		{
			SetRadioData(GetInt(key), container);
		}

		/// <summary>
		/// Bit i stands for the i-th box. With the first and third boxes checked, the mask is 1 | 4
		/// = 5.
		/// </summary>
		public int GetCheckBoxData(Control container)
		{
			List<CheckBox> boxes = Children<CheckBox>(container);
			int mask = 0;
			for(int i = 0; i < boxes.Count; ++i)
				if(boxes[i].Checked)
					mask |= 1 << i;
			return mask;
		}

		public void SetCheckBoxData(string key, Control container)
		{
			List<CheckBox> boxes = Children<CheckBox>(container);
			int mask = GetInt(key);
			for(int i = 0; i < boxes.Count; ++i)
				boxes[i].Checked = (mask & (1 << i)) != 0;
		}

		/// <summary>
		/// CurrentItem 0 means the list is empty, so there is no record to save into.
		/// </summary>
		public void GetChildData(string key, Control child, ItemSelector selector)
		{
			if(selector.CurrentItem > 0)
				GetDataList(key)[selector.CurrentItem].GetData(child);
		}

		/// <summary>
		/// Connect points the selector at the first record, if there is one, and loads it into the
		/// child control.
		/// </summary>
		public void SetChildData(string key, Control child, ItemSelector selector)
		{
			DataList list = GetDataList(key);
			selector.Connect(child, list.ItemType, this, list);
		}
	}
}
