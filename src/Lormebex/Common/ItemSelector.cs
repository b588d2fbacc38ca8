/*
 * A small bar that pages through a DataList and shows one record at a time in a separate child
 * control. Connect binds the control, record type, parent and list, then shows the first record.
 * Previous, next and add first copy the control's values back into the current record (Zapisz) and
 * then load the new current record (Pokaz). CurrentItem is 1-based and is 0 while the list is
 * empty; the child control is disabled then, and the label reads, for example, "text 2/5".
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// Przegląda, dodaje i usuwa rekordy listy pokazywane w jednej kontrolce podrzędnej.
	/// </summary>
	public class ItemSelector : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button PoprzedniButton;
		private System.Windows.Forms.Label Opis;
		private System.Windows.Forms.Button NastepnyButton;
		private System.Windows.Forms.Button DodajButton;
		private System.Windows.Forms.Button UsunButton;

		/// <summary>
		/// The setter also shows or hides the add and remove buttons.
		/// </summary>
		private bool allowAddrRemove = true;
		private Control childControl;
		private Type childDataType;
		private int currentItem;
		private DataList dataList;
		private int maxItems;
		private ItemSelector nextSelector;
		private AbstractDataModule parentData;
		private string selectorText = "";
		private int upBorder;

		public ItemSelector()
		{
			InitializeComponent();
		}

		public bool AllowAddrRemove
		{
			get { return allowAddrRemove; }
			set { allowAddrRemove = DodajButton.Visible = UsunButton.Visible = value; }
		}

		public Control ChildControl
		{
			get { return childControl; }
			set { childControl = value; }
		}

		public Type ChildDataType
		{
			get { return childDataType; }
			set { childDataType = value; }
		}

		public int CurrentItem
		{
			get { return currentItem; }
			set { currentItem = value; }
		}

		public DataList DataList
		{
			get { return dataList; }
			set { dataList = value; }
		}

		/// <summary>
		/// Najwięcej rekordów na liście; 0 - bez ograniczenia.
		/// </summary>
		public int MaxItems
		{
			get { return maxItems; }
			set { maxItems = value; }
		}

		public ItemSelector NextSelector
		{
			get { return nextSelector; }
			set { nextSelector = value; }
		}

		public AbstractDataModule ParentData
		{
			get { return parentData; }
			set { parentData = value; }
		}

		public string SelectorText
		{
			get { return selectorText; }
			set { selectorText = value; }
		}

		public int UpBorder
		{
			get { return upBorder; }
			set { upBorder = value; }
		}

		public void Connect(Control child, Type itemType, AbstractDataModule parent, DataList list)
		{
			childControl = child;
			childDataType = itemType;
			parentData = parent;
			dataList = list;
			// An empty list starts at 0, so Pokaz disables the child control.
			currentItem = list.Count > 0 ? 1 : 0;
			Pokaz();
		}

		public void Poprzedni()
		{
			if(currentItem > 1)
			{
				Zapisz();
				currentItem--;
				Pokaz();
			}
		}

		public void Nastepny()
		{
			if(currentItem < dataList.Count)
			{
				Zapisz();
				currentItem++;
				Pokaz();
			}
		}

		public void Dodaj()
		{
			// MaxItems 0 means no limit. With MaxItems 3 and three records, the click is ignored.
			if(maxItems > 0 && dataList.Count >= maxItems)
				return;
			Zapisz();
			dataList.AddNew();
			// The new record becomes the current one and is loaded into the control.
			currentItem = dataList.Count;
			Pokaz();
		}

		public void Usun()
		{
			if(currentItem == 0)
				return;
			// The record is removed without saving first, so its unsaved edits go with it.
			dataList.RemoveAt(currentItem);
			// Removing record 5 of 5 moves to record 4. Removing the only record leaves 0.
			currentItem = Math.Min(currentItem, dataList.Count);
			Pokaz();
		}

		private void Zapisz()
		{
			if(currentItem > 0)
				dataList[currentItem].GetData(childControl);
		}

		private void Pokaz()
		{
			if(currentItem > 0)
				dataList[currentItem].SetData(childControl);
			childControl.Enabled = currentItem > 0;
			// Example: SelectorText "Torbiel" on the second of three records shows "Torbiel 2/3".
			Opis.Text = selectorText + " " + currentItem + "/" + dataList.Count;
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.PoprzedniButton = new System.Windows.Forms.Button();
			this.Opis = new System.Windows.Forms.Label();
			this.NastepnyButton = new System.Windows.Forms.Button();
			this.DodajButton = new System.Windows.Forms.Button();
			this.UsunButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.PoprzedniButton.Location = new System.Drawing.Point(0, 0);
			this.PoprzedniButton.Size = new System.Drawing.Size(20, 16);
			this.PoprzedniButton.TabIndex = 0;
			this.PoprzedniButton.Text = "<";
			this.PoprzedniButton.Click += new System.EventHandler(this.PoprzedniButton_Click);
			this.Opis.Location = new System.Drawing.Point(22, 1);
			this.Opis.Size = new System.Drawing.Size(96, 14);
			this.Opis.TabIndex = 1;
			this.NastepnyButton.Location = new System.Drawing.Point(120, 0);
			this.NastepnyButton.Size = new System.Drawing.Size(20, 16);
			this.NastepnyButton.TabIndex = 2;
			this.NastepnyButton.Text = ">";
			this.NastepnyButton.Click += new System.EventHandler(this.NastepnyButton_Click);
			this.DodajButton.Location = new System.Drawing.Point(142, 0);
			this.DodajButton.Size = new System.Drawing.Size(20, 16);
			this.DodajButton.TabIndex = 3;
			this.DodajButton.Text = "+";
			this.DodajButton.Click += new System.EventHandler(this.DodajButton_Click);
			this.UsunButton.Location = new System.Drawing.Point(164, 0);
			this.UsunButton.Size = new System.Drawing.Size(20, 16);
			this.UsunButton.TabIndex = 4;
			this.UsunButton.Text = "-";
			this.UsunButton.Click += new System.EventHandler(this.UsunButton_Click);
			this.Controls.Add(this.UsunButton);
			this.Controls.Add(this.DodajButton);
			this.Controls.Add(this.NastepnyButton);
			this.Controls.Add(this.Opis);
			this.Controls.Add(this.PoprzedniButton);
			this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 6f);
			this.Name = "ItemSelector";
			this.Size = new System.Drawing.Size(184, 16);
			this.ResumeLayout(false);
		}
		#endregion

		private void PoprzedniButton_Click(object sender, EventArgs e)
		{
			Poprzedni();
		}

		private void NastepnyButton_Click(object sender, EventArgs e)
		{
			Nastepny();
		}

		private void DodajButton_Click(object sender, EventArgs e)
		{
			Dodaj();
		}

		private void UsunButton_Click(object sender, EventArgs e)
		{
			Usun();
		}
	}
}
