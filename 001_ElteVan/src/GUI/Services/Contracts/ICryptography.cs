namespace ElteVan.GUI.Services.Contracts
{
	/// <summary>
	/// Encrypts and decrypts, taking and returning strings in both directions.
	/// </summary>
	public interface ICryptography
	{
		string EncryptString (string aString);

		string DecryptString (string aString);
	}
}
