/*
 * Shows a dialog whose drop-down list holds the Value of each item passed in, and reports the
 * picked text through Answer. A selection change copies the text into the answer at once. Only
 * closing through OK keeps it; Cancel or any other close resets it to an empty string.
 */
using System;
using System.Windows.Forms;

namespace Diabetis
{
	public class FormComboInput:FormInputBase
	{
		ComboBox cb;
		string myAnswer;
		bool myOk;

		public FormComboInput(FormOutput things, string theTitle)
		{
			this.Text = theTitle;
			this.myAnswer = "";
			cb = new ComboBox();
			cb.SelectedValueChanged += this.HandleCBSelectIdxChange;

			for ( int i=0; i < things.Count; i++ )
			{
				cb.Items.Add( things[i].Value );
			}
			this.Width = 250;
			this.Height = 160;
			
			cb.Top = 0;
			cb.Left = 10;
			cb.Width = this.Width - 50;
			cb.Parent = this;
			// DropDownList allows only listed entries, so Answer is either one item's Value or
			// empty.
			cb.DropDownStyle = ComboBoxStyle.DropDownList;
			this.MakeButtons();



		}

		public string Answer
		{
			get
			{
				return myAnswer;
			}
			set
			{
				myAnswer = value;
			}
		}

		public void HandleCBSelectIdxChange(object sender, EventArgs e)
		{
			this.myAnswer = cb.Text;
		}

		protected override void HandleCloseOk(object sender, EventArgs e)
		{
			this.myOk = true;
			base.HandleCloseOk(this, null);
		}

		protected override void HandleCloseCancel(object sender, EventArgs e)
		{
			this.myAnswer = "";
			base.HandleCloseCancel(this, null);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// The window's close box cancels too: only OK keeps the picked entry.
			if ( !this.myOk )
			{
				this.myAnswer = "";
			}
			base.OnFormClosing(e);
		}
	}
}
