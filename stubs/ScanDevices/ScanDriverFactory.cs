// Stand-in for the TWAIN and WIA scanner drivers and their devices, which can't be had here:
// the prompt gives one stand-in device without a dialog, and a scan gives one blank white page
// of the profile's page size at its resolution.
using BelteZa.Scan;
using BelteZa.Scan.Exceptions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScanDevices
{
	public class ScanDriverFactory : IScanDriverFactory
	{
		public IScanDriver Create(string driverName)
		{
			switch (driverName)
			{
				case "twain":
					return new StandInDriver(driverName, "Stand-in TWAIN scanner");
				case "wia":
					return new StandInDriver(driverName, "Stand-in WIA scanner");
				default:
					throw new ScanDriverUnknownException("Unknown scan driver: " + driverName, new ArgumentException(driverName, "driverName"));
			}
		}
	}

	internal class StandInDriver : IScanDriver
	{
		private readonly string driverName;
		private readonly string deviceName;

		public StandInDriver(string driverName, string deviceName)
		{
			this.driverName = driverName;
			this.deviceName = deviceName;
		}

		public IWin32Window DialogParent { get; set; }

		public ExtendedScanSettings ScanSettings { get; set; }

		public ScanDevice ScanDevice { get; set; }

		public ScanDevice PromptForDevice()
		{
			return new ScanDevice { Name = deviceName, DriverName = driverName };
		}

		public IEnumerable<Bitmap> Scan()
		{
			if (ScanDevice == null || ScanDevice.DriverName != driverName)
				throw new ScanDriverException("The device is not available.");
			PageDimensions dim = ScanSettings.PageSize == ScanPageSize.Custom ? ScanSettings.CustomPageSize : ScanSettings.PageSize.PageDimensions();
			Size size = dim.ToPixels(ScanSettings.Resolution.ToIntDpi());
			Bitmap page = new Bitmap(size.Width, size.Height);
			using (Graphics g = Graphics.FromImage(page))
			{
				g.Clear(Color.White);
			}
			return new[] { page };
		}
	}
}
