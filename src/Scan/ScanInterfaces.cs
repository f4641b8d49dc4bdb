using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BelteZa.Scan
{
	/// <summary>
	/// The stored scan profiles.
	/// </summary>
	public interface IProfileManager
	{
		List<ExtendedScanSettings> Profiles { get; }

		void Save();
	}

	public interface IScanDriverFactory
	{
		/// <summary>
		/// Gives the driver named "twain" or "wia".
		/// </summary>
		IScanDriver Create(string driverName);
	}

	public interface IScanDriver
	{
		IWin32Window DialogParent { get; set; }

		ExtendedScanSettings ScanSettings { get; set; }

		ScanDevice ScanDevice { get; set; }

		/// <summary>
		/// Lets the user choose a device; null when none was chosen.
		/// </summary>
		ScanDevice PromptForDevice();

		/// <summary>
		/// Scans with ScanSettings on ScanDevice and gives the pages.
		/// </summary>
		IEnumerable<Bitmap> Scan();
	}

	public interface IScanPerformer
	{
		void PerformScan(ExtendedScanSettings scanSettings, IWin32Window dialogParent, IScanReceiver scanReceiver);
	}

	public interface IScanReceiver
	{
		void ReceiveScannedImage(Bitmap scannedImage);
	}
}
