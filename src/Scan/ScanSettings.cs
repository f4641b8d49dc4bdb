using System;
using System.Drawing;

namespace BelteZa.Scan
{
	public class ScanDevice
	{
		public string Name { get; set; }

		public string DriverName { get; set; }
	}

	/// <summary>
	/// A scan profile. Public and settable throughout, so XmlSerializer stores it.
	/// </summary>
	public class ExtendedScanSettings
	{
		public int Version { get; set; }
		public ScanDevice Device { get; set; }
		public bool IsDefault { get; set; }
		public string DriverName { get; set; }
		public string DisplayName { get; set; }
		public int IconID { get; set; }
		public bool MaxQuality { get; set; }
		public bool UseNativeUI { get; set; }
		public ScanScale AfterScanScale { get; set; }
		public ScanBitDepth BitDepth { get; set; }
		public int Brightness { get; set; }
		public int Contrast { get; set; }
		public ScanHorizontalAlign PageAlign { get; set; }
		public ScanPageSize PageSize { get; set; }
		/// <summary>
		/// Set only when PageSize is Custom.
		/// </summary>
		public PageDimensions CustomPageSize { get; set; }
		public ScanDpi Resolution { get; set; }
		public ScanSource PaperSource { get; set; }
	}

	public class PageDimensions
	{
		public decimal Width { get; set; }

		public decimal Height { get; set; }

		public PageSizeUnit Unit { get; set; }

		/// <summary>
		/// The size in pixels at the given resolution: inches times dpi.
		/// </summary>
		public Size ToPixels(int dpi)
		{
			decimal perInch = Unit == PageSizeUnit.Inch ? 1m : Unit == PageSizeUnit.Centimetre ? 2.54m : 25.4m;
			return new Size((int)Math.Round(Width / perInch * dpi), (int)Math.Round(Height / perInch * dpi));
		}
	}
}
