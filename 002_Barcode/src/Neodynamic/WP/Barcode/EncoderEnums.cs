namespace Neodynamic.WP.Barcode
{
	/// <summary>
	/// QR Code symbol version
	/// </summary>
	public enum QRCodeVersion
	{
		Auto = 0
	}


	/// <summary>
	/// PDF417 error correction level
	/// </summary>
	public enum Pdf417ErrorCorrection
	{
		Level2 = 2
	}
} // namespace
