/*
 * Shows the right-ovary page as a checkbox, checked at start, above a public Jajnik control.
 * Unchecking the box disables that control's panel2, so its inputs can no longer be edited.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Lormebex.Ginekologia
{
	public class Page4 : UserControl
	{
		public CheckBox checkBoxWidacPR;
		public Jajnik JajnikPrawy;
		private System.ComponentModel.Container components = null;

		public Page4()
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
		private void InitializeComponent()
		{
			this.checkBoxWidacPR = new CheckBox();
			this.JajnikPrawy = new Jajnik();
			this.SuspendLayout();
			this.checkBoxWidacPR.Checked = true;
			this.checkBoxWidacPR.Location = new Point(8, 4);
			this.checkBoxWidacPR.Size = new Size(200, 24);
			this.checkBoxWidacPR.TabIndex = 0;
			this.checkBoxWidacPR.Text = "Jajnik prawy widoczny";
			this.checkBoxWidacPR.CheckedChanged += new System.EventHandler(this.checkBoxWidacPR_CheckedChanged);
			this.JajnikPrawy.Location = new Point(0, 28);
			this.JajnikPrawy.Size = new Size(760, 828);
			this.JajnikPrawy.TabIndex = 1;
			this.Controls.Add(this.JajnikPrawy);
			this.Controls.Add(this.checkBoxWidacPR);
			this.Size = new Size(760, 856);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Only panel2 is toggled. The rest of the Jajnik control keeps whatever Enabled state it
		/// already had.
		/// </summary>
		private void checkBoxWidacPR_CheckedChanged(object sender, System.EventArgs e)
		{
			this.JajnikPrawy.panel2.Enabled = this.checkBoxWidacPR.Checked;
		}
	}
}
