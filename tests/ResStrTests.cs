/*
 * Checks the process-wide string table. Init switches the language and the captions, FLDName
 * follows the language and gives empty text for 0 and 8, and language codes convert both ways.
 */
using Diabetis;
using Xunit;

namespace Diabetis.Tests
{
	public class ResStrTests
	{
		[Theory]
		[InlineData(Languages.IT, "Aggiungi al Menù >", "Grado Diabete", "Paziente", "Nome in Italiano", "Ammontare di Base")]
		[InlineData(Languages.DE, "Zum Menü hinzufügen >", "Diabetes Grad", "Patient", "Name in Italienisch", "Default Menge")]
		[InlineData(Languages.EN, "Add to Menu >", "Diabetes Level", "Patient", "Name in Italian", "Base Amount")]
		public void InitSetsCaptionsAndLangAndFLDNameFollowsLang(Languages theLang, string theAdd, string theGrad, string thePaz, string theName, string theAmount)
		{
			// Switching to a different language first means the asserts can only pass if the
			// second Init really replaced the captions.
			ResStr.Init(theLang == Languages.EN ? Languages.IT : Languages.EN);
			ResStr.Init(theLang);
			Assert.Equal(theLang, ResStr.Lang);
			Assert.Equal(theAdd, ResStr.btnAddDieta);
			Assert.Equal(theGrad, ResStr.GradDiab);
			Assert.Equal(thePaz, ResStr.Paz);
			Assert.Equal(theName, ResStr.FLDName(1));
			Assert.Equal(theAmount, ResStr.FLDName(7));
			Assert.Equal("", ResStr.FLDName(0));
			Assert.Equal("", ResStr.FLDName(8));
		}

		[Fact]
		public void StrToLangIgnoresCaseFallsBackToEnAndLangToStrReadsBack()
		{
			Assert.Equal(Languages.IT, ResStr.StrToLang("it"));
			Assert.Equal(Languages.DE, ResStr.StrToLang("De"));
			// An unknown code such as fr falls back to EN rather than failing.
			Assert.Equal(Languages.EN, ResStr.StrToLang("fr"));
			foreach ( string code in new[] { "IT", "DE", "EN" } )
			{
				// Lang can be set directly, and LangToStr gives back the upper-case code.
				ResStr.Lang = ResStr.StrToLang(code);
				Assert.Equal(code, ResStr.LangToStr());
			}
		}
	}
}
