/*
 * Runs one scan with a driver chosen by the profile's DriverName, handing each page to the
 * receiver in the order the driver yields it. Driver errors are shown through the error output
 * instead of being thrown.
 */
using BelteZa.Scan.Exceptions;
using BelteZa.Util;
using BelteZa.WinForms;
using System.Drawing;
using System.Windows.Forms;

namespace BelteZa.Scan
{
	/// <summary>
	/// Scans with the profile's driver and device and hands each page to the receiver.
	/// </summary>
	public class ScanPerformer : IScanPerformer
	{
		private readonly IScanDriverFactory driverFactory;
		private readonly IErrorOutput errorOutput;

		public ScanPerformer(IScanDriverFactory driverFactory, IErrorOutput errorOutput)
		{
			this.driverFactory = driverFactory;
			this.errorOutput = errorOutput;
		}

		public void PerformScan(ExtendedScanSettings scanSettings, IWin32Window dialogParent, IScanReceiver scanReceiver)
		{
			// A profile without a device can't scan.
			if (scanSettings.Device == null)
				return;
			// The driver is chosen by the profile's DriverName, not the device's.
			IScanDriver driver = driverFactory.Create(scanSettings.DriverName);
			try
			{
				driver.DialogParent = dialogParent;
				driver.ScanSettings = scanSettings;
				driver.ScanDevice = scanSettings.Device;
				foreach (Bitmap page in driver.Scan())
				{
					scanReceiver.ReceiveScannedImage(page);
				}
			}
			catch (ScanDriverException ex)
			{
				// Only the unknown kind is logged with its inner cause, but every
				// ScanDriverException's message is displayed.
				if (ex is ScanDriverUnknownException)
				{
					Log.ErrorException(ex.Message, ex.InnerException);
				}
				errorOutput.DisplayError(ex.Message);
			}
		}
	}
}
