/*
 * Base dialog, centred on its parent with a fixed tool-window border; subclasses override the
 * virtual OK and Cancel handlers and call them to close.
 */
using System;

using System.Windows.Forms;

namespace Diabetis
{
	public class FormInputBase : Form
	{
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		public FormInputBase()
		{
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		}
		/// <summary>
		/// Placement uses the current size, so call this after setting Width and Height; OK sits 10
		/// pixels left of Cancel.
		/// </summary>
		protected void MakeButtons()
		{
			btnOk = new Button();
			btnCancel = new Button();

			btnCancel.Top = this.Height - btnCancel.Height - 50;
			btnCancel.Text = "Cancel";
			btnCancel.Left = this.Width - btnCancel.Width - 20;

			btnOk.Top = this.Height - btnOk.Height - 50;
			btnOk.Text = "OK";
			btnOk.Left = btnCancel.Left - btnOk.Width - 10;
			btnOk.Parent = this;
			btnCancel.Parent = this;
			btnOk.Click += HandleCloseOk;
			btnCancel.Click += HandleCloseCancel;

		}
		protected virtual void HandleCloseOk(object sender, EventArgs e)
		{
			this.Close();
		}

		protected virtual void HandleCloseCancel(object sender, EventArgs e)
		{
			this.Close();
		}

	}

}
