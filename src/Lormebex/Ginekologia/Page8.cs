/*
 * Stacks the left-ovary flow and other-findings controls as two public fields. The page adds no
 * behaviour of its own.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Lormebex.Ginekologia
{
	public class Page8 : UserControl
	{
		public JajnikPrzeplywy JajnikLewyPrzeplywy;
		public JajnikInne JajnikLewyInne;
		private System.ComponentModel.Container components = null;

		public Page8()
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
			this.JajnikLewyPrzeplywy = new JajnikPrzeplywy();
			this.JajnikLewyInne = new JajnikInne();
			this.SuspendLayout();
			this.JajnikLewyPrzeplywy.Location = new Point(8, 8);
			this.JajnikLewyPrzeplywy.Size = new Size(560, 24);
			this.JajnikLewyPrzeplywy.TabIndex = 0;
			this.JajnikLewyInne.Location = new Point(8, 40);
			this.JajnikLewyInne.Size = new Size(560, 40);
			this.JajnikLewyInne.TabIndex = 1;
			this.Controls.Add(this.JajnikLewyInne);
			this.Controls.Add(this.JajnikLewyPrzeplywy);
			this.Size = new Size(576, 88);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
