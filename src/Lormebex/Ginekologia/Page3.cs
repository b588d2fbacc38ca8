/*
 * Lays out the cervix section as a titled group box holding an ItemSelector at the top right and a
 * Szyjka control below it, both public so outside code can reach them.
 */
using System.Windows.Forms;
using System.Drawing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Szyjka macicy
	/// </summary>
	public class Page3 : UserControl
	{
		private GroupBox SzyjkaGroup;
		public ItemSelector SzyjkaSelector;
		public Szyjka Szyjka;

		private System.ComponentModel.Container components = null;

		public Page3()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// The selector is given no data list, child control, child data type or parent data here,
		/// and nothing in this page links it to the Szyjka control.
		/// </summary>
		private void InitializeComponent()
		{
			this.SzyjkaGroup = new GroupBox();
			this.SzyjkaSelector = new ItemSelector();
			this.Szyjka = new Szyjka();
			this.SzyjkaGroup.SuspendLayout();
			this.SuspendLayout();
			this.SzyjkaGroup.Controls.Add(this.SzyjkaSelector);
			this.SzyjkaGroup.Controls.Add(this.Szyjka);
			this.SzyjkaGroup.Location = new Point(8, 8);
			this.SzyjkaGroup.Size = new Size(528, 144);
			this.SzyjkaGroup.TabIndex = 0;
			this.SzyjkaGroup.Text = "Szyjka macicy";
			this.SzyjkaSelector.AllowAddrRemove = true;
			this.SzyjkaSelector.ChildControl = null;
			this.SzyjkaSelector.ChildDataType = null;
			this.SzyjkaSelector.CurrentItem = 0;
			this.SzyjkaSelector.DataList = null;
			this.SzyjkaSelector.Location = new Point(336, 16);
			this.SzyjkaSelector.MaxItems = 0;
			this.SzyjkaSelector.NextSelector = null;
			this.SzyjkaSelector.ParentData = null;
			this.SzyjkaSelector.SelectorText = "";
			this.SzyjkaSelector.Size = new Size(184, 16);
			this.SzyjkaSelector.TabIndex = 0;
			this.SzyjkaSelector.UpBorder = 100;
			this.Szyjka.Location = new Point(8, 40);
			this.Szyjka.Size = new Size(512, 100);
			this.Szyjka.TabIndex = 1;
			this.Controls.Add(this.SzyjkaGroup);
			this.Size = new Size(544, 160);
			this.SzyjkaGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
