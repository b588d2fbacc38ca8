/*
 * A fixed-layout page of four labelled text boxes, the first one multiline. The boxes are public
 * fields, so outside code reads and fills them directly, and TabIndex 0 to 3 follows their
 * top-to-bottom order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Lormebex.Ginekologia
{
	public class PageSuma : UserControl
	{
		private Label label1;
		public TextBox Wnioski;
		private Label label2;
		public TextBox InneMaterialy;
		private Label label3;
		public TextBox LekarzKonsultujacy;
		private Label label4;
		public TextBox Inne;
		private System.ComponentModel.Container components = null;

		public PageSuma()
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
			this.label1 = new Label();
			this.Wnioski = new TextBox();
			this.label2 = new Label();
			this.InneMaterialy = new TextBox();
			this.label3 = new Label();
			this.LekarzKonsultujacy = new TextBox();
			this.label4 = new Label();
			this.Inne = new TextBox();
			this.SuspendLayout();
			this.label1.Location = new Point(8, 8);
			this.label1.Size = new Size(120, 16);
			this.label1.Text = "Wnioski";
			this.Wnioski.Location = new Point(8, 26);
			this.Wnioski.Multiline = true;
			this.Wnioski.Size = new Size(744, 120);
			this.Wnioski.TabIndex = 0;
			this.label2.Location = new Point(8, 158);
			this.label2.Size = new Size(136, 16);
			this.label2.Text = "Inne materiały";
			this.InneMaterialy.Location = new Point(144, 156);
			this.InneMaterialy.Size = new Size(608, 20);
			this.InneMaterialy.TabIndex = 1;
			this.label3.Location = new Point(8, 186);
			this.label3.Size = new Size(136, 16);
			this.label3.Text = "Lekarz konsultujący";
			this.LekarzKonsultujacy.Location = new Point(144, 184);
			this.LekarzKonsultujacy.Size = new Size(608, 20);
			this.LekarzKonsultujacy.TabIndex = 2;
			this.label4.Location = new Point(8, 214);
			this.label4.Size = new Size(136, 16);
			this.label4.Text = "Inne";
			this.Inne.Location = new Point(144, 212);
			this.Inne.Size = new Size(608, 20);
			this.Inne.TabIndex = 3;
			this.Controls.Add(this.Inne);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.LekarzKonsultujacy);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.InneMaterialy);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Wnioski);
			this.Controls.Add(this.label1);
			this.Size = new Size(760, 240);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
