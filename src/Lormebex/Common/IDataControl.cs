namespace Lormebex.Common
{
	/// <summary>
	/// Kontrolka, którą jej moduł danych łączy ze swoimi listami.
	/// </summary>
	public interface IDataControl
	{
		/// <summary>
		/// Receives the data module that owns this control.
		/// </summary>
		void ConnectData(AbstractDataModule data);
	}
}
