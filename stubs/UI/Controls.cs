// Stand-in of the host program's basic controls: each is its System.Windows.Forms namesake with the
// few members the panes use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Raltevio.UI.Basic
{
	public class GroupBox : System.Windows.Forms.GroupBox
	{
	}

	public class TableLayoutPanel : System.Windows.Forms.TableLayoutPanel
	{
	}

	public class Label : System.Windows.Forms.Label
	{
	}

	public class TextBox : System.Windows.Forms.TextBox
	{
	}

	public class PictureBox : System.Windows.Forms.PictureBox
	{
	}

	public class ComboBox : System.Windows.Forms.ComboBox
	{
		public bool ReadOnly { get; set; }

		/// <summary>With DrawMode OwnerDrawFixed the list draws its own items.</summary>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			}
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}
	}

	public class NumericUpDown : System.Windows.Forms.NumericUpDown
	{
		private decimal committed;

		/// <summary>Raised when the user commits a change of the value.</summary>
		public event EventHandler ChangeCommitted;

		/// <summary>The step of one mouse wheel notch.</summary>
		public decimal MouseWheelIncrement { get; set; } = 1;

		/// <summary>When true, the Delete and Backspace keys do not clear the text.</summary>
		public bool DisableSelectDelete { get; set; }

		public override void UpButton()
		{
			base.UpButton();
			Commit();
		}

		public override void DownButton()
		{
			base.DownButton();
			Commit();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			committed = Value;
			base.OnGotFocus(e);
		}

		protected override void OnValidated(EventArgs e)
		{
			base.OnValidated(e);
			Commit();
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			decimal value = Value + Math.Sign(e.Delta) * MouseWheelIncrement;
			Value = Math.Max(Minimum, Math.Min(Maximum, value));
			Commit();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (DisableSelectDelete && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
			{
				e.SuppressKeyPress = true;
			}
			base.OnKeyDown(e);
		}

		private void Commit()
		{
			if (Value != committed)
			{
				committed = Value;
				ChangeCommitted?.Invoke(this, EventArgs.Empty);
			}
		}
	}

	public class CheckBox : System.Windows.Forms.CheckBox
	{
		/// <summary>Raised after the user changes Checked, not when code sets it.</summary>
		public event EventHandler CheckedCommitted;

		public bool ReadOnly { get; set; }

		protected override void OnClick(EventArgs e)
		{
			bool was = Checked;
			base.OnClick(e);
			if (Checked != was)
			{
				CheckedCommitted?.Invoke(this, EventArgs.Empty);
			}
		}
	}

	public class RadioButton : System.Windows.Forms.RadioButton
	{
		/// <summary>Raised after the user changes Checked, not when code sets it.</summary>
		public event EventHandler CheckedCommitted;

		public bool ReadOnly { get; set; }

		protected override void OnClick(EventArgs e)
		{
			bool was = Checked;
			base.OnClick(e);
			if (Checked != was)
			{
				CheckedCommitted?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
