using System.Windows.Forms;
using Lormebex.Common;

namespace Core
{
	/// <summary>
	/// Moduł badania: jego kontrolka i jego dane.
	/// </summary>
	public abstract class AbstractModule
	{
		protected object control;
		protected object data;

		public object Control
		{
			get { return control; }
			set { control = value; }
		}

		public object Data
		{
			get { return data; }
			set { data = value; }
		}

		/// <summary>
		/// Daje danym modułu wartość pod tą nazwą.
		/// </summary>
		public virtual void SetProperty(string propName, object val)
		{
			((AbstractDataModule)data)[propName] = val;
		}

		public virtual void GetData()
		{
		}

		public virtual void SetData()
		{
		}

		public virtual void Dispose(bool disposing)
		{
			if(disposing && control != null)
				((Control)control).Dispose();
			control = null;
		}
	}
}
