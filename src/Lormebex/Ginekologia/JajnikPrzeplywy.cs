/*
 * Shows one row for flow readings: a check box that switches on the RI and PI number boxes and a
 * free-text box. All three fields stay disabled until the box is checked.
 */
using System.Windows.Forms;
using System.Drawing;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Przepływy w jajniku
	/// </summary>
	public class JajnikPrzeplywy : UserControl
	{
		public CheckBox PrzeplywyCheck;
		public NumericTextBox RI;
		public NumericTextBox PI;
		public TextBox Przeplywy;
		private Label label1;
		private Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public JajnikPrzeplywy()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PrzeplywyCheck = new CheckBox();
			this.label1 = new Label();
			this.RI = new NumericTextBox();
			this.label2 = new Label();
			this.PI = new NumericTextBox();
			this.Przeplywy = new TextBox();
			this.SuspendLayout();
			this.PrzeplywyCheck.Location = new Point(0, 0);
			this.PrzeplywyCheck.Size = new Size(88, 24);
			this.PrzeplywyCheck.TabIndex = 0;
			this.PrzeplywyCheck.Text = "przepływy";
			this.PrzeplywyCheck.CheckedChanged += new System.EventHandler(this.PrzeplywyCheck_CheckedChanged);
			this.label1.Location = new Point(96, 5);
			this.label1.Size = new Size(24, 16);
			this.label1.Text = "RI";
			this.RI.AllowFloat = true;
			this.RI.DefaultBgColor = SystemColors.Window;
			this.RI.Enabled = false;
			this.RI.InvalidValueColor = Color.Tomato;
			this.RI.Location = new Point(120, 2);
			this.RI.Size = new Size(40, 20);
			this.RI.TabIndex = 1;
			this.RI.Text = "0";
			this.label2.Location = new Point(168, 5);
			this.label2.Size = new Size(24, 16);
			this.label2.Text = "PI";
			this.PI.AllowFloat = true;
			this.PI.DefaultBgColor = SystemColors.Window;
			this.PI.Enabled = false;
			this.PI.InvalidValueColor = Color.Tomato;
			this.PI.Location = new Point(192, 2);
			this.PI.Size = new Size(40, 20);
			this.PI.TabIndex = 2;
			this.PI.Text = "0";
			this.Przeplywy.Enabled = false;
			this.Przeplywy.Location = new Point(240, 2);
			this.Przeplywy.Size = new Size(320, 20);
			this.Przeplywy.TabIndex = 3;
			this.Controls.Add(this.PrzeplywyCheck);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RI);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.PI);
			this.Controls.Add(this.Przeplywy);
			this.Size = new Size(560, 24);
			this.ResumeLayout(false);
		}
		#endregion

		private void PrzeplywyCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// Runs on every change of Checked, including a change made by
			// JajnikDataModule.SetData. It keeps the three fields enabled exactly while the box is
			// checked.
			RI.Enabled = PI.Enabled = Przeplywy.Enabled = PrzeplywyCheck.Checked;
		}
	}
}
