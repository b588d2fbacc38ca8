using System;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ginekologia
{
	public static class Program
	{
		/// <summary>
		/// Uruchamia badanie; argument: identyfikator pacjenta w bazie (jak przy starcie z rejestru pacjentów).
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm(args.Length > 0 ? int.Parse(args[0]) : AbstractDataModule.NEW_DATA_ID));
		}
	}
}
