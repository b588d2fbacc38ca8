/*
 * Stacks the right-ovary flow and other-findings controls as two public fields. The page has no
 * handlers of its own.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Lormebex.Ginekologia
{
	public class Page7 : UserControl
	{
		public JajnikPrzeplywy JajnikPrawyPrzeplywy;
		public JajnikInne JajnikPrawyInne;
		private System.ComponentModel.Container components = null;

		public Page7()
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
			this.JajnikPrawyPrzeplywy = new JajnikPrzeplywy();
			this.JajnikPrawyInne = new JajnikInne();
			this.SuspendLayout();
			this.JajnikPrawyPrzeplywy.Location = new Point(8, 8);
			this.JajnikPrawyPrzeplywy.Size = new Size(560, 24);
			this.JajnikPrawyPrzeplywy.TabIndex = 0;
			this.JajnikPrawyInne.Location = new Point(8, 40);
			this.JajnikPrawyInne.Size = new Size(560, 40);
			this.JajnikPrawyInne.TabIndex = 1;
			this.Controls.Add(this.JajnikPrawyInne);
			this.Controls.Add(this.JajnikPrawyPrzeplywy);
			this.Size = new Size(576, 88);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
