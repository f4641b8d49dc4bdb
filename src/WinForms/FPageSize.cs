/*
 * Builds in code a fixed-size dialog that asks for a page width, height and PageSizeUnit and hands
 * them back as a PageDimensions. Enter triggers btnOK_Click through AcceptButton, and Escape
 * cancels through CancelButton. btnOK_Click parses both boxes with decimal.TryParse under the
 * current culture. Only for two positive numbers does it fill Result and close with OK, so callers
 * read Result only after ShowDialog returns OK.
 */
using BelteZa.Scan;
using BelteZa.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelteZa.WinForms
{
	/// <summary>
	/// Asks for a custom page size: width, height and unit. OK sets Result.
	/// </summary>
	public class FPageSize : Form
	{
		private readonly TextBox txtWidth = new TextBox { Name = "txtWidth", Location = new Point(80, 12), Width = 80 };
		private readonly TextBox txtHeight = new TextBox { Name = "txtHeight", Location = new Point(80, 40), Width = 80 };
		private readonly ComboBox cmbUnit = new ComboBox { Name = "cmbUnit", Location = new Point(80, 68), Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly Button btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(12, 100) };
		private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(95, 100), DialogResult = DialogResult.Cancel };

		public FPageSize()
		{
			Text = "Custom page size";
			ClientSize = new Size(185, 135);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			// Items hold the PageSizeUnit values themselves, so btnOK_Click can cast SelectedItem
			// straight back; this handler changes only the text shown for each.
			cmbUnit.Format += (s, e) => e.Value = ((Enum)e.ListItem).Description();
			foreach (PageSizeUnit unit in Enum.GetValues(typeof(PageSizeUnit)))
			{
				cmbUnit.Items.Add(unit);
			}
			cmbUnit.SelectedIndex = 0;
			btnOK.Click += btnOK_Click;
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Controls.AddRange(new Control[] { new Label { Text = "Width:", Location = new Point(12, 15), AutoSize = true }, txtWidth,
				new Label { Text = "Height:", Location = new Point(12, 43), AutoSize = true }, txtHeight,
				new Label { Text = "Unit:", Location = new Point(12, 71), AutoSize = true }, cmbUnit, btnOK, btnCancel });
		}

		public PageDimensions Result { get; private set; }

		private void btnOK_Click(object sender, EventArgs e)
		{
			decimal width, height;
			// The dialog stays open until both sizes are positive numbers.
			if (decimal.TryParse(txtWidth.Text, out width) && decimal.TryParse(txtHeight.Text, out height) && width > 0 && height > 0)
			{
				Result = new PageDimensions { Width = width, Height = height, Unit = (PageSizeUnit)cmbUnit.SelectedItem };
				// Setting DialogResult closes the modal dialog; on bad input nothing is shown to
				// the user and Result keeps its earlier value.
				DialogResult = DialogResult.OK;
			}
		}
	}
}
