using System.Windows.Forms;
using System.Drawing;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Inne zmiany w obrębie przydatków
	/// </summary>
	public class JajnikInne : UserControl
	{
		/// <summary>
		/// Public so the text can be read and set from outside; multiline and sized to fill the
		/// whole 560 x 40 control.
		/// </summary>
		public TextBox Inne;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public JajnikInne()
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
			this.Inne = new TextBox();
			this.SuspendLayout();
			this.Inne.Location = new Point(0, 0);
			this.Inne.Multiline = true;
			this.Inne.Size = new Size(560, 40);
			this.Inne.TabIndex = 0;
			this.Controls.Add(this.Inne);
			this.Size = new Size(560, 40);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
