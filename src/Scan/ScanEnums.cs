/*
 * Defines the scanner options as enums whose Description attributes give each value's shown text.
 * ToIntDpi and PageDimensions turn a value into numbers by using its integer value as an array
 * index, so the arrays must follow the members' order.
 */
using System.ComponentModel;

namespace BelteZa.Scan
{
	// The control uses each enum's values as combo indexes, so they run 0, 1, 2 ... in order.

	public enum ScanPageSize
	{
		[Description("Letter (8.5 x 11 in)")] Letter,
		[Description("Legal (8.5 x 14 in)")] Legal,
		[Description("A5 (148 x 210 mm)")] A5,
		[Description("A4 (210 x 297 mm)")] A4,
		[Description("A3 (297 x 420 mm)")] A3,
		[Description("B5 (176 x 250 mm)")] B5,
		[Description("B4 (250 x 353 mm)")] B4,
		/// <summary>
		/// Custom has no row in the sizes table.
		/// </summary>
		[Description("Custom...")] Custom
	}

	public enum ScanBitDepth
	{
		[Description("24-bit Color")] C24Bit,
		[Description("Grayscale")] Grayscale,
		[Description("Black & White")] BlackWhite
	}

	public enum ScanDpi
	{
		[Description("100 dpi")] Dpi100,
		[Description("150 dpi")] Dpi150,
		[Description("200 dpi")] Dpi200,
		[Description("300 dpi")] Dpi300,
		[Description("400 dpi")] Dpi400,
		[Description("600 dpi")] Dpi600,
		[Description("1200 dpi")] Dpi1200
	}

	public enum ScanScale
	{
		[Description("1:1")] OneToOne,
		[Description("1:2")] OneToTwo,
		[Description("1:4")] OneToFour,
		[Description("1:8")] OneToEight
	}

	public enum ScanSource
	{
		[Description("Glass")] Glass,
		[Description("Feeder")] Feeder,
		[Description("Duplex")] Duplex
	}

	public enum ScanHorizontalAlign
	{
		[Description("Left")] Left,
		[Description("Center")] Center,
		[Description("Right")] Right
	}

	public enum PageSizeUnit
	{
		[Description("in")] Inch,
		[Description("cm")] Centimetre,
		[Description("mm")] Millimetre
	}

	public static class ScanEnumExtensions
	{
		/// <summary>
		/// Entry i is the dpi of ScanDpi value i; for example Dpi300 is 3, which gives 300.
		/// </summary>
		private static readonly int[] dpis = { 100, 150, 200, 300, 400, 600, 1200 };
		/// <summary>
		/// Rows follow ScanPageSize from Letter to B4, seven in all.
		/// </summary>
		private static readonly decimal[,] sizes = { { 8.5m, 11m }, { 8.5m, 14m }, { 148, 210 }, { 210, 297 }, { 297, 420 }, { 176, 250 }, { 250, 353 } };

		public static int ToIntDpi(this ScanDpi dpi)
		{
			return dpis[(int)dpi];
		}

		/// <summary>
		/// The dimensions of a predefined size; null for Custom.
		/// </summary>
		public static PageDimensions PageDimensions(this ScanPageSize size)
		{
			int i = (int)size;
			// Custom is 7, one past the last row, so it returns before the table is read.
			if (size == ScanPageSize.Custom)
				return null;
			// Only Letter and Legal, indexes 0 and 1, are in inches; for example A4 is 3, giving
			// 210 x 297 mm.
			return new PageDimensions { Width = sizes[i, 0], Height = sizes[i, 1], Unit = i < 2 ? PageSizeUnit.Inch : PageSizeUnit.Millimetre };
		}
	}
}
