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
		/// Call after setting Width and Height, since both buttons are placed from the current
		/// size.
		/// </summary>
		protected void MakeButtons()
		{
			Button b1 = new Button();
			Button b2 = new Button();

			b2.Top = this.Height - b2.Height - 50;
			b2.Text = "Cancel";
			b2.Left = this.Width - b2.Width - 20;

			b1.Top = this.Height - b1.Height - 50;
			b1.Text = "OK";
			// OK sits 10 pixels to the left of Cancel, both near the bottom right corner.
			b1.Left = b2.Left - b1.Width - 10;
			b1.Parent = this;
			b2.Parent = this;
			b1.Click += HandleCloseOk;
			b2.Click += HandleCloseCancel;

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
