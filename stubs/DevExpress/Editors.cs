// Stand-in for DevExpress WinForms built on plain System.Windows.Forms: editors and their Properties.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	// Tahoma 8.25 measures 6x13 as the designers assume; on Mono it is DejaVu Sans, 6x13 at 7.5pt.
	public class XtraUserControl : UserControl
	{
		internal static readonly Font DesignFont = new Font("Tahoma", Type.GetType("Mono.Runtime") != null ? 7.5f : 8.25f);
		public XtraUserControl() { Font = DesignFont; }
	}

	public class XtraForm : Form
	{
		Size designed;
		public XtraForm() { Font = XtraUserControl.DesignFont; }
		// Mono adds the caption of a later Text (ControlBox false) after sizing: ClientSize is reapplied.
		protected override void SetClientSizeCore(int x, int y) { designed = new Size(x, y); base.SetClientSizeCore(x, y); }
		protected override void OnLoad(EventArgs e) { if (!designed.IsEmpty) ClientSize = designed; base.OnLoad(e); }
	}

	public static class XtraMessageBox
	{
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
		public new BorderStyles BorderStyle { set { base.BorderStyle = (System.Windows.Forms.BorderStyle)(value == BorderStyles.NoBorder ? 0 : 1); } }
		public void BeginInit() { } public void EndInit() { }
	}
	public class GroupControl : GroupBox, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
	public class LabelControl : Label { public LabelControl() { AutoSize = true; } }
	public class SimpleButton : Button { public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; } }

	// EditValue is the text; EditValueChanged is raised whenever it changes.
	public class TextEdit : TextBox
	{
		public readonly RepositoryItemTextEdit Properties = new RepositoryItemTextEdit();
		public TextEdit() { Properties.Owner = this; }
		/// <summary>
		/// EditValue is the text here, so setting 5 reads back as "5" and null as an empty string,
		/// unlike DevExpress, whose TextEdit keeps the object it is given.
		/// </summary>
		public object EditValue { get => Text; set => Text = value + ""; }
		public event EventHandler EditValueChanged;
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
	}
	public class MemoEdit : TextEdit { public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; } }

	public class CheckEdit : CheckBox
	{
		public readonly RepositoryItemCheckEdit Properties = new RepositoryItemCheckEdit();
		public CheckEdit() { Properties.Owner = this; }
	}

	// One radio button per item, side by side; SelectedIndex -1: none chosen.
	public class RadioGroup : Panel
	{
		public readonly RepositoryItemRadioGroup Properties = new RepositoryItemRadioGroup();
		int index = -1; bool sync;
		public RadioGroup() { Properties.Items.Changed = Rebuild; }
		public event EventHandler SelectedIndexChanged;
		public int SelectedIndex
		{
			get => index;
			set
			{
				if (value == index) return;
				index = value; sync = true;
				for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
				sync = false;
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		void Rebuild()
		{
			Controls.Clear();
			for (int i = 0; i < Properties.Items.Count; i++)
			{
				int k = i;
				var rb = new RadioButton { Text = Properties.Items[i].Description, Checked = i == index };
				rb.CheckedChanged += (s, e) => { if (!sync && rb.Checked) SelectedIndex = k; };
				Controls.Add(rb);
			}
		}
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			var r = DisplayRectangle; int n = Controls.Count;
			for (int i = 0; i < n; i++) Controls[i].SetBounds(r.X + i * r.Width / n, r.Y, r.Width / n, r.Height);
		}
	}

	// The WinForms Format event gives each item's shown text.
	public class ComboBoxEdit : ComboBox
	{
		public readonly RepositoryItemComboBox Properties = new RepositoryItemComboBox();
		public ComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDownList; FormattingEnabled = true; Properties.Owner = this; }
	}

	// Lists DataSource's rows by DisplayMember. EditValue: the chosen row's ValueMember value;
	// setting it selects the matching row, again whenever the rows change ("" Text if none).
	public class LookUpEdit : ComboBox
	{
		public readonly RepositoryItemLookUpEdit Properties = new RepositoryItemLookUpEdit();
		object value; bool sync; IBindingList watched;
		public LookUpEdit() { DropDownStyle = ComboBoxStyle.DropDownList; Properties.Owner = this; }
		public event CloseUpEventHandler CloseUp;
		public object EditValue { get => value; set { if (Equals(this.value, value)) return; this.value = value; Match(); } }
		public override string Text { get => SelectedIndex < 0 ? "" : GetItemText(SelectedItem); set => base.Text = value; }

		// The user closing the drop-down: CloseUp with the current value.
		public void ClosePopup() { var e = new CloseUpEventArgs(value); CloseUp?.Invoke(this, e); EditValue = e.Value; }
		protected override void OnDropDownClosed(EventArgs e) { base.OnDropDownClosed(e); ClosePopup(); }
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!sync && SelectedIndex >= 0) EditValue = ValueOf(SelectedItem);
		}
		object ValueOf(object row) => Properties.ValueMember == "" ? row : TypeDescriptor.GetProperties(row).Find(Properties.ValueMember, true)?.GetValue(row);

		internal void Refill()
		{
			var src = Properties.DataSource;
			if (watched != null) watched.ListChanged -= OnListChanged;
			watched = src as IBindingList;
			if (watched != null) watched.ListChanged += OnListChanged;
			sync = true; BeginUpdate();
			Items.Clear();
			DisplayMember = Properties.DisplayMember;
			if (src != null && ListBindingHelper.GetList(src) is IEnumerable rows) foreach (var row in rows) Items.Add(row);
			EndUpdate(); sync = false;
			Match();
		}
		void OnListChanged(object sender, ListChangedEventArgs e) => Refill();
		void Match()
		{
			int found = Items.Count - 1;
			while (found >= 0 && !Equals(ValueOf(Items[found]), value)) found--;
			sync = true; SelectedIndex = found; sync = false;
		}
	}

	// Several items selectable; once items exist and none is selected, the first one is.
	public class ListBoxControl : ListBox, ISupportInitialize
	{
		bool quiet;
		public ListBoxControl() { SelectionMode = SelectionMode.MultiExtended; IntegralHeight = false; }
		public void BeginInit() { } public void EndInit() { }
		protected override ObjectCollection CreateItemCollection() => new ListBoxItemCollection(this);
		public new ListBoxItemCollection Items => (ListBoxItemCollection)base.Items;
		public class ListBoxItemCollection : ObjectCollection
		{
			readonly ListBoxControl owner;
			public ListBoxItemCollection(ListBoxControl owner) : base(owner) { this.owner = owner; }
			public new int Add(object item) { int i = base.Add(item); if (owner.SelectedIndices.Count == 0) owner.SelectedIndex = 0; return i; }
		}
		// Setting it selects that item alone, with one SelectedIndexChanged.
		public new int SelectedIndex
		{
			get => base.SelectedIndex;
			set
			{
				if (SelectedIndices.Count == (value < 0 ? 0 : 1) && base.SelectedIndex == value) return;
				quiet = true; ClearSelected(); quiet = false;
				if (value >= 0) base.SelectedIndex = value; else OnSelectedIndexChanged(EventArgs.Empty);
			}
		}
		protected override void OnSelectedIndexChanged(EventArgs e) { if (!quiet) base.OnSelectedIndexChanged(e); }
	}

	public class TrackBarControl : TrackBar
	{
		public readonly RepositoryItemTrackBar Properties = new RepositoryItemTrackBar();
		public TrackBarControl() { Properties.Owner = this; }
		public object EditValue { get => Value; set { if (value != null) Value = Convert.ToInt32(value); } }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>
	/// EditMask is only stored in this stub and no editor here applies it to typing, unlike
	/// DevExpress, where it sets an input mask.
	/// </summary>
	public class MaskProperties { public string EditMask = ""; }

	public class RepositoryItem : Component, ISupportInitialize
	{
		internal Control Owner;
		public string Name, NullText = "";
		public bool AutoHeight = true;
		public BorderStyles BorderStyle;
		public readonly AppearanceObject Appearance = new AppearanceObject();
		public readonly EditorButtonCollection Buttons = new EditorButtonCollection();
		/// <summary>
		/// DisplayFormat is only stored in this stub; GridControl.ShowRow puts the raw cell value
		/// in place, while DevExpress formats shown values with it.
		/// </summary>
		public readonly FormatInfo DisplayFormat = new FormatInfo();
		public readonly MaskProperties Mask = new MaskProperties();
		bool readOnly;
		/// <summary>
		/// ReadOnly reaches the owner only when it is a text box, so a CheckEdit, LookUpEdit or
		/// ComboBoxEdit stays editable in this stub, unlike DevExpress, where ReadOnly locks every
		/// editor.
		/// </summary>
		public bool ReadOnly { get => readOnly; set { readOnly = value; if (Owner is TextBoxBase t) t.ReadOnly = value; } }
		public void BeginInit() { } public void EndInit() { }
		// Text typed into a grid cell as this editor's value; throws if it isn't one.
		public virtual object ParseEditValue(object v) => v;
		internal static bool IsEmpty(object v) => v == null || v is DBNull || v as string == "";
	}

	public class RepositoryItemTextEdit : RepositoryItem { }

	public class RepositoryItemComboBox : RepositoryItemTextEdit
	{
		// The ComboBoxEdit's own items; a grid editor keeps them in a hidden ComboBox.
		public ComboBox.ObjectCollection Items => ((ComboBox)(Owner ?? (Owner = new ComboBox()))).Items;
		public bool HideSelection;
	}

	public class RepositoryItemDateEdit : RepositoryItemTextEdit
	{
		public readonly RepositoryItemTextEdit CalendarTimeProperties = new RepositoryItemTextEdit();
		public override object ParseEditValue(object v) => IsEmpty(v) ? null : v is DateTime ? v : DateTime.Parse(v.ToString());
	}

	public class RepositoryItemSpinEdit : RepositoryItemTextEdit
	{
		public bool IsFloatValue = true;
		public override object ParseEditValue(object v)
		{
			if (IsEmpty(v)) return null;
			decimal d = Convert.ToDecimal(v);
			if (IsFloatValue) return d;
			if (d != decimal.Truncate(d)) throw new FormatException("An integer is expected.");
			return (int)d;
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption = "";
		public string Caption { get => caption; set { caption = value; if (Owner != null) Owner.Text = value; } }
		public override object ParseEditValue(object v) => !IsEmpty(v) && Convert.ToBoolean(v);
	}

	public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
	{
		object dataSource; string displayMember = "", valueMember = "";
		public object DataSource { get => dataSource; set { dataSource = value; Refill(); } }
		public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Refill(); } }
		public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Refill(); } }
		public readonly LookUpColumnInfoCollection Columns = new LookUpColumnInfoCollection();
		void Refill() => (Owner as LookUpEdit)?.Refill();
	}

	public class RepositoryItemRadioGroup : RepositoryItem { public readonly RadioGroupItemCollection Items = new RadioGroupItemCollection(); }

	// The TrackBar's own range settings, so Minimum and Maximum bound Value.
	public class RepositoryItemTrackBar : RepositoryItem
	{
		TrackBar Bar => (TrackBar)(Owner ?? (Owner = new TrackBar()));
		public int Minimum { get => Bar.Minimum; set => Bar.Minimum = value; }
		public int Maximum { get => Bar.Maximum; set => Bar.Maximum = value; }
		public int TickFrequency { get => Bar.TickFrequency; set => Bar.TickFrequency = value; }
		public int LargeChange { get => Bar.LargeChange; set => Bar.LargeChange = value; }
		public bool AutoSize { get => Bar.AutoSize; set => Bar.AutoSize = value; }
		public bool ShowLabels;
		public readonly AppearanceObject LabelAppearance = new AppearanceObject();
	}
}
