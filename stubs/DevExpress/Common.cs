// Stand-in for DevExpress WinForms built on plain System.Windows.Forms: settings and helper types.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Center, Far }
	public enum FormatType { None, Numeric }
	public class FormatInfo { public string FormatString = ""; public FormatType FormatType; }
	public class TextOptions { public HorzAlignment HAlignment; }
	public class AppearanceOptions { public bool UseBackColor, UseForeColor, UseTextOptions; }
	public class AppearanceObject
	{
		public Color BackColor, ForeColor;
		public readonly AppearanceOptions Options = new AppearanceOptions();
		public readonly TextOptions TextOptions = new TextOptions();
	}

	public class NotifyingCollection<T> : Collection<T>
	{
		internal Action Changed;
		public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(); }
	}
}

namespace DevExpress.Data
{
	public enum ColumnSortOrder { Ascending }
	public enum UnboundColumnType { Bound, DateTime, Boolean }
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder }
	public enum ButtonPredefines { Combo }
	public class EditorButton { public EditorButton(ButtonPredefines kind) { } }
	public class EditorButtonCollection : List<EditorButton> { }
	public class LookUpColumnInfo { public LookUpColumnInfo(string fieldName, int width, string caption) { } }
	public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }
	public class RadioGroupItem
	{
		public string Description;
		/// <summary>
		/// The value argument is dropped in this stub and only the description is kept, unlike
		/// DevExpress, where RadioGroupItem keeps it as Value.
		/// </summary>
		public RadioGroupItem(object value, string description) { Description = description; }
	}
	public class RadioGroupItemCollection : Utils.NotifyingCollection<RadioGroupItem> { }

	public class CloseUpEventArgs : EventArgs
	{
		public object Value;
		public CloseUpEventArgs(object value) { Value = value; }
	}
	public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
