/*
 * Builds one labelled text box per item, prefilled with its Value, and on OK returns the entered
 * texts as new items in Answers. Each box keeps its source item in Tag, so OK can check whether an
 * empty entry is required. Answers is null after Cancel or any close other than a passing OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Diabetis
{
	public class FormInput:FormInputBase
	{

		private int iAnswers;
		private FormOutput myAnswers;
		private bool myOk;

		public FormInput ( FormOutput things, List<string> Labels, string theTitle )
		{
			this.Text = theTitle;
			iAnswers = things.Count;
			myAnswers = new FormOutput();
			this.Width = 250;
			// Each row takes 60 pixels, plus 100 for the buttons; two items give a height of 220.
			this.Height = 60*things.Count + 100;

			for ( int i = 0; i < things.Count; i++ )
			{
				Label lb = new Label();
				lb.Text = Labels[i];
				lb.Top = i * 60;
				lb.Left = 2;
				lb.Width = this.Width - 20;
				lb.Height = 30;
				lb.Parent = this;

				TextBox tb = new TextBox();
				tb.Top = i * 60 + 30;
				tb.Left = 2;
				tb.Width = this.Width - 20;
				tb.Height = 30;
				tb.Parent = this;
				// Labels needs at least as many entries as things; a null item gives an empty,
				// optional box.
				tb.Text = ( things[i] != null ) ? things[i].Value : "";
				tb.Tag = things[i];
			}
			this.MakeButtons();
		}
		protected override void HandleCloseOk(object sender, EventArgs e)
		{
			myAnswers.Clear();
			foreach ( Control c in Controls )
			{
				if ( c is TextBox )
				{
					// A required empty field is painted red and the dialog stays open; a field
					// without a Tag item is not required.
					if ( c.Text == "" )
					{
						try
						{
							FormOutputItem foit = (FormOutputItem)c.Tag;
							if ( foit != null && foit.NotNull )
							{
								c.BackColor = Color.Red;
								throw ( new Exception( "This Field is required!" ) );
							}
						}
						catch ( Exception )
						{
							// Returning skips setting myOk and closing, so the form stays open for
							// correction.
							return;
						}
					}
					myAnswers.Add( new FormOutputItem( c.Text, true ) );
				}
			}
			myOk = true;
			base.HandleCloseOk( this, null );
		}

		protected override void HandleCloseCancel(object sender, EventArgs e)
		{
			myAnswers = null;
			base.HandleCloseCancel(this, null);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// The window's close box cancels too: only OK keeps the answers.
			if ( !myOk )
			{
				myAnswers = null;
			}
			base.OnFormClosing(e);
		}
		
		public FormOutput Answers
		{
			get
			{
				return myAnswers;
			}
			set
			{
				myAnswers = value;
			}
		}
	}
}
