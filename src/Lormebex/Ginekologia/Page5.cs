/*
 * Shows the left-ovary page as a checkbox, checked at start, above a public Jajnik control.
 * Unchecking the box disables that control's panel2, so its inputs stop taking edits.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Lormebex.Ginekologia
{
	public class Page5 : UserControl
	{
		public CheckBox checkBoxLWUW;
		public Jajnik JajnikLewy;
		private System.ComponentModel.Container components = null;

		public Page5()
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
			this.checkBoxLWUW = new CheckBox();
			this.JajnikLewy = new Jajnik();
			this.SuspendLayout();
			this.checkBoxLWUW.Checked = true;
			this.checkBoxLWUW.Location = new Point(8, 4);
			this.checkBoxLWUW.Size = new Size(200, 24);
			this.checkBoxLWUW.TabIndex = 0;
			this.checkBoxLWUW.Text = "Jajnik lewy widoczny";
			this.checkBoxLWUW.CheckedChanged += new System.EventHandler(this.checkBoxLWUW_CheckedChanged);
			this.JajnikLewy.Location = new Point(0, 28);
			this.JajnikLewy.Size = new Size(760, 828);
			this.JajnikLewy.TabIndex = 1;
			this.Controls.Add(this.JajnikLewy);
			this.Controls.Add(this.checkBoxLWUW);
			this.Size = new Size(760, 856);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Copies the checkbox state to panel2 alone. Other parts of JajnikLewy are not touched.
		/// </summary>
		private void checkBoxLWUW_CheckedChanged(object sender, System.EventArgs e)
		{
			this.JajnikLewy.panel2.Enabled = this.checkBoxLWUW.Checked;
		}
	}
}
