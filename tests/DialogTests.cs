/*
 * Drives the input dialogs without a user. Each test shows a form modelessly, sets its controls,
 * clicks its buttons by caption, and then checks visibility and the answers. Together the tests
 * pin down three rules: FormInput refuses OK while a required field is empty, FormInput gives null
 * answers on Cancel or the close box, and FormComboInput returns the picked entry only on OK.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Diabetis;
using Xunit;

// ResStr is process-wide and the dialogs are WinForms controls, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Diabetis.Tests
{
	public class DialogTests
	{
		// A null text stands for the window's close box.
		private static void Click(Form theForm, string theText)
		{
			if ( theText == null )
			{
				theForm.Close();
				return;
			}
			// Single throws unless exactly one button has that caption, so a renamed or duplicated
			// button fails the test.
			theForm.Controls.OfType<Button>().Single(b => b.Text == theText).PerformClick();
		}

		private static FormInput ShowInput()
		{
			FormOutput things = new FormOutput();
			things.Add(new FormOutputItem("", false));
			things.Add(new FormOutputItem("", true));
			things.Add(new FormOutputItem("100", false));
			// A null item still yields an answer, an empty string in fourth place, as the first
			// test checks.
			things.Add(null);
			FormInput form = new FormInput(things, new List<string> { "Name", "Sugar", "Amount", "Note" }, "Title");
			// Show rather than ShowDialog, so the test keeps control and can click the buttons
			// itself.
			form.Show();
			return form;
		}

		[Fact]
		public void FormInputOkNeedsRequiredFieldsAndGivesAnswersInFieldOrder()
		{
			FormInput form = ShowInput();
			TextBox[] boxes = form.Controls.OfType<TextBox>().ToArray();
			Assert.Equal("100", boxes[2].Text);
			boxes[0].Text = "Pasta";

			// Only the second field is required; while it is empty, OK leaves the form open and
			// turns that box red.
			Click(form, "OK");
			Assert.True(form.Visible);
			Assert.Equal(Color.Red, boxes[1].BackColor);

			boxes[1].Text = "70";
			Click(form, "OK");
			Assert.False(form.Visible);
			Assert.Equal(new[] { "Pasta", "70", "100", "" }, form.Answers.Select(a => a.Value));
		}

		[Theory]
		[InlineData("Cancel")]
		[InlineData(null)]
		public void FormInputCancelOrCloseBoxGivesNullAnswers(string theButton)
		{
			FormInput form = ShowInput();
			form.Controls.OfType<TextBox>().ElementAt(1).Text = "70";

			Click(form, theButton);
			Assert.False(form.Visible);
			Assert.Null(form.Answers);
		}

		[Fact]
		public void FormComboInputAnswerIsPickedEntryOnOkAndEmptyOnCancelOrCloseBox()
		{
			FormOutput things = new FormOutput();
			things.Add(new FormOutputItem("0", false));
			things.Add(new FormOutputItem("1", false));
			things.Add(new FormOutputItem("2", false));
			foreach ( string button in new[] { "OK", "Cancel", null } )
			{
				FormComboInput form = new FormComboInput(things, "Grade");
				form.Show();
				// A fresh form is made for each button, because every click closes the form; index
				// 2 picks the entry "2".
				form.Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
				Click(form, button);
				Assert.False(form.Visible);
				Assert.Equal(button == "OK" ? "2" : "", form.Answer);
			}
		}
	}
}
