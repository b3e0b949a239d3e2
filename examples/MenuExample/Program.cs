/*
 * Runs a console walk through the dialogs. The language comes from the first argument, a grade
 * from 0 to 9 is picked in a combo dialog, and a patient is built from that grade and an optional
 * name in the second argument. Foods are then added one per input dialog until that dialog is
 * cancelled, and the total sugar and the patient's coefficient are printed.
 */
using System;
using System.Collections.Generic;
using Diabetis;

namespace MenuExample
{
	/// <summary>
	/// Does a caller's part: picks a grade, fills a menu through the input dialogs and prints its
	/// sugar and the patient's coefficient.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main(string[] theArgs)
		{
			// Init must come first, since every caption below is read from ResStr; with no
			// argument the language is EN.
			ResStr.Init(ResStr.StrToLang(theArgs.Length > 0 ? theArgs[0] : "EN"));

			FormOutput grades = new FormOutput();
			for ( int i = 0; i <= 9; i++ )
			{
				grades.Add(new FormOutputItem(i.ToString(), false));
			}
			FormComboInput gradeForm = new FormComboInput(grades, ResStr.GradDiab);
			gradeForm.ShowDialog();
			// An empty answer means Cancel or the close box, so int.Parse below only sees one of
			// the digits 0 to 9.
			if ( gradeForm.Answer == "" )
			{
				Console.WriteLine("No grade was picked.");
				return;
			}
			Paziente paziente = new Paziente(theArgs.Length > 1 ? theArgs[1] : ResStr.Paz, int.Parse(gradeForm.Answer));
			MenuBindSource menu = new MenuBindSource(paziente);

			List<string> labels = new List<string> { ResStr.FLDName(1), ResStr.FLDName(2), ResStr.FLDName(7) };
			while ( true )
			{
				FormOutput fields = new FormOutput();
				fields.Add(new FormOutputItem("", true));
				fields.Add(new FormOutputItem("", true));
				// All three fields are required, and the amount starts at 100.
				fields.Add(new FormOutputItem("100", true));
				FormInput input = new FormInput(fields, labels, ResStr.btnAddDieta);
				input.ShowDialog();
				if ( input.Answers == null )
				{
					break;
				}
				int sugar, amount;
				if ( !int.TryParse(input.Answers[1].Value, out sugar) || !int.TryParse(input.Answers[2].Value, out amount) )
				{
					Console.WriteLine("Sugar and amount must be whole numbers; nothing was added.");
					continue;
				}
				// Ids run 1, 2, 3 in adding order, since each one is the count before the add plus
				// one.
				MenuChoice choice = new MenuChoice(input.Answers[0].Value, sugar, amount, menu.Count + 1);
				menu.Add(choice);
				Console.WriteLine(choice.CiboID + ". " + ResStr.HdGV2_1 + ": " + choice.Name + ", " + ResStr.HdGV2_2 + ": "
					+ choice.Amount + ", " + ResStr.HdGV2_3 + ": " + choice.SugarPerc);
			}
			Console.WriteLine(ResStr.TotZucDieta + menu.CalcSugar());
			Console.WriteLine(ResStr.GradDiab + ": " + paziente.GradoDiabete + ", CoefIns: " + paziente.CoefIns);
		}
	}
}
