/*
 * Checks the menu's sugar total and the patient's insulin coefficient for each grade.
 */
using Diabetis;
using Xunit;

namespace Diabetis.Tests
{
	public class MenuTests
	{
		[Fact]
		public void CalcSugarSumsAmountTimesSugarPercAndCountsNegativeAmountAsZero()
		{
			MenuBindSource menu = new MenuBindSource(new Paziente("Mario", 3));
			Assert.Equal(0, menu.CalcSugar());

			menu.Add(new MenuChoice("Pasta", 70, 150, 1));
			menu.Add(new MenuChoice("Mela", 12, 50, 2));
			// 70% of 150 gives 105 and 12% of 50 gives 6, so the total is 111, compared to three
			// decimals.
			Assert.Equal(111, menu.CalcSugar(), 3);

			MenuChoice bread = new MenuChoice("Pane", 50, 80, 3);
			// A negative amount is stored as 0, so the bread adds no sugar.
			bread.Amount = -40;
			menu.Add(bread);
			Assert.Equal(0, bread.Amount);
			Assert.Equal(111, menu.CalcSugar(), 3);
		}

		/// <summary>
		/// Grades outside 0 to 9, such as -1 and 10, fall back to 2.0.
		/// </summary>
		[Theory]
		[InlineData(0, -2.5)]
		[InlineData(1, -1.0)]
		[InlineData(2, -0.5)]
		[InlineData(3, 0.5)]
		[InlineData(4, 1.0)]
		[InlineData(5, 1.5)]
		[InlineData(6, 1.9)]
		[InlineData(7, 2.2)]
		[InlineData(8, 2.9)]
		[InlineData(9, 4.0)]
		[InlineData(-1, 2.0)]
		[InlineData(10, 2.0)]
		public void CoefInsFollowsTheGrade(int theGrade, double theCoef)
		{
			Assert.Equal(theCoef, new Paziente("Mario", theGrade).CoefIns);
		}
	}
}
