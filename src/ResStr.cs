/*
 * Holds the interface texts in Italian, English and German, and tracks the current language in one
 * shared static field. Init sets that field and copies the chosen language's label constants into
 * public static fields, which stay null until Init has run. FLDName does not use those fields: it
 * reads Lang on every call and returns field prompts by index. LangToStr and StrToLang convert
 * between the enum and two-letter codes, with English as the fallback in both directions.
 */
using System;
using System.Linq;

namespace Diabetis
{
    /// <summary>
    /// The three supported languages. EN is the fallback wherever a value or code is not
    /// recognised.
    /// </summary>
    public enum Languages { EN, IT, DE }

    public static class ResStr
    {
        /// <summary>
        /// Shared current language. Init sets it, while FLDName and LangToStr read it. Assigning it
        /// directly changes their results but leaves the public label fields in their previous
        /// language until Init runs again.
        /// </summary>
        public static Languages Lang = Languages.EN;

        /// <summary>
        /// Two-letter code for Lang. The default branch returns EN for any value outside the enum,
        /// such as an integer cast to Languages.
        /// </summary>
        public static string LangToStr()
        {
            switch (Lang)
            {
                case Languages.EN: return "EN";
                case Languages.IT: return "IT";
                case Languages.DE: return "DE";
                default: return "EN";
            }
        }
        /// <summary>
        /// Upper-cases the input before each comparison, so "it" and "It" both give IT. Any other
        /// text gives EN, and null input throws at the first ToUpper call.
        /// </summary>
        public static Languages StrToLang(string theLang)
        {
            if (theLang.ToUpper() == "EN")
                return Languages.EN;
            else
                if (theLang.ToUpper() == "IT")
                    return Languages.IT;
                else
                    if (theLang.ToUpper() == "DE")
                        return Languages.DE;
                    else
                        return Languages.EN;
        }
        
        /// <summary>
        /// Italian texts. Each IT_ constant has EN_ and DE_ counterparts with the same suffix, and
        /// Init and FLDName choose among the three by that suffix.
        /// </summary>
        private const string IT_btnHelp = "Aiuto";
        private const string IT_HdGV1_1 = "Nome";
        private const string IT_HdGV1_2 = "Zuccheri e Carbo (100gr.)";
        private const string IT_HdGV2_1 = "Nome";
        private const string IT_HdGV2_2 = "Quantità in grammi";
        private const string IT_HdGV2_3 = "Zuccheri (100gr.)";
        private const string IT_Paz = "Paziente";
        private const string IT_GlIniz = "Glicemia Iniziale (mg/dl)";
        private const string IT_btnClearDieta = "Annulla Tutto";
        private const string IT_btnAddDieta = "Aggiungi al Menù >";
        private const string IT_btnRemDieta = "< Rimuovi da Menù";
        private const string IT_btnLoadDieta = "Carica Menù..";
        private const string IT_btnSaveDieta = "Salva Menù..";
        private const string IT_TotZucDieta = "Zucchero dalla Dieta(gr.):  ";
        private const string IT_TotGocceIns = "Gocce Insulina: ";
        private const string IT_GradDiab = "Grado Diabete";
        private const string IT_NomeField = "nome";
        private const string IT_TitleInput = "Nome Menù";
        /// <summary>
        /// The FLD constants are never copied by Init. They are reached only through FLDName, with
        /// indexes 1 to 7 in the order name, sugar, type, English name, German name, Spanish name,
        /// base amount.
        /// </summary>
        private const string IT_FLDName = "Nome in Italiano";
        private const string IT_FLDSugar = "Zuccheri per 100 gr.";
        private const string IT_FLDType = "Tipo un valore dei seguenti: (1,2,3,4,5,500,1000)";
        private const string IT_FLDNameEn = "Nome in Inglese";
        private const string IT_FLDNameDE = "Nome in Tedesco";
        private const string IT_FLDNameES = "Nome in Spagnolo";
        private const string IT_FLDDefAmt = "Ammontare di Base";

        /// <summary>
        /// English texts, used by Init and FLDName both for EN and for any unrecognised language.
        /// </summary>
        private const string EN_btnHelp = "Help";
        private const string EN_HdGV1_1 = "Name";
        private const string EN_HdGV1_2 = "Sugar & Carbos (100gr.)";
        private const string EN_HdGV2_1 = "Name";
        private const string EN_HdGV2_2 = "Quantity in grams";
        private const string EN_HdGV2_3 = "Sugar Amt (100gr.)";
        private const string EN_Paz = "Patient";
        private const string EN_GlIniz = "Initial Blood Glucose (mg/dl)";
        private const string EN_btnClearDieta = "Clear All";
        private const string EN_btnAddDieta = "Add to Menu >";
        private const string EN_btnRemDieta = "< Remove from Menu";
        private const string EN_btnLoadDieta = "Load a Menu..";
        private const string EN_btnSaveDieta = "Save a Menu..";
        private const string EN_TotZucDieta = "Total Sugar in Menu (gr.):  ";
        private const string EN_TotGocceIns = "Units Insuline: ";
        private const string EN_GradDiab = "Diabetes Level";
        /// <summary>
        /// Copied into NomeField by Init. Its form differs from the Italian value: Nome_ followed
        /// by the language code here and for German, but plain lowercase nome for Italian.
        /// </summary>
        private const string EN_NomeField = "Nome_EN";
        private const string EN_TitleInput = "Menu Name";
        private const string EN_FLDName = "Name in Italian";
        private const string EN_FLDSugar = "Sugars / 100 gr.";
        private const string EN_FLDType = "Type one of the following: (1,2,3,4,5,500,1000)";
        private const string EN_FLDNameEn = "Name in English";
        private const string EN_FLDNameDE = "Name in German";
        private const string EN_FLDNameES = "Name in Spanish";
        private const string EN_FLDDefAmt = "Base Amount";

        /// <summary>
        /// German texts, selected only when the language is exactly DE.
        /// </summary>
        private const string DE_btnHelp = "Hilfe";
        private const string DE_HdGV1_1 = "Name";
        private const string DE_HdGV1_2 = "Zucker & Carbo (100gr.)";
        private const string DE_HdGV2_1 = "Name";
        private const string DE_HdGV2_2 = "Menge in Gram";
        private const string DE_HdGV2_3 = "Zucker pro 100gr.";
        private const string DE_Paz = "Patient";
        private const string DE_GlIniz = "Anfänglicher Blutzucker (mg/dl)";
        private const string DE_btnClearDieta = "Alle rückgängig machen";
        private const string DE_btnAddDieta = "Zum Menü hinzufügen >";
        private const string DE_btnRemDieta = "< Vom Menü entfernen";
        private const string DE_btnLoadDieta = "Menü aus Datei..";
        private const string DE_btnSaveDieta = "Speichern Menü auf Datei..";
        private const string DE_TotZucDieta = "Zucker Total Menü (gr.):  ";
        private const string DE_TotGocceIns = "Insulina Tropfen: ";
        private const string DE_GradDiab = "Diabetes Grad";
        private const string DE_NomeField = "Nome_DE";
        private const string DE_TitleInput = "Menüname";
        private const string DE_FLDName = "Name in Italienisch";
        private const string DE_FLDSugar = "Zucker pro 100 gr.";
        private const string DE_FLDType = "Typ eins von folgenden: (1,2,3,4,5,500,1000)";
        private const string DE_FLDNameEn = "Name in English";
        private const string DE_FLDNameDE = "Name in Deutsch";
        private const string DE_FLDNameES = "Name in Spanisch";
        private const string DE_FLDDefAmt = "Default Menge";

        /// <summary>
        /// Language-dependent labels assigned by Init. Each of the three branches writes all
        /// eighteen of them, so switching language with Init replaces every one. Before the first
        /// Init call they are all null.
        /// </summary>
        public static string NomeField;
        public static string btnHelp;
        public static string HdGV1_1;
        public static string HdGV1_2;
        public static string HdGV2_1;
        public static string HdGV2_2;
        public static string HdGV2_3;
        public static string TitleInput;
        public static string Paz;
        public static string GlIniz;
        public static string btnClearDieta;
        public static string btnAddDieta;
        public static string btnRemDieta;
        public static string btnLoadDieta;
        public static string btnSaveDieta;
        public static string TotZucDieta;
        public static string TotGocceIns;
        public static string GradDiab;

        /// <summary>
        /// Returns a field prompt for the current Lang. Index 1 is the name, 2 sugar, 3 type, 4 to
        /// 6 the English, German and Spanish names, and 7 the base amount. For example, i = 2 with
        /// Lang = DE returns the German sugar prompt.
        /// </summary>
        public static string FLDName(int i)
        {
            // None of these ifs has braces. The nested if-else chain is the whole body of each,
            // and every path in it returns, so a matching index never reaches the next check.
            if (i == 1)
                if (Lang == Languages.IT)
                {
                    return IT_FLDName;
                }
                else
                    if (Lang == Languages.DE)
                    {
                        return DE_FLDName;
                    }
                    else
                    {
                        // Any Lang other than IT or DE, EN included, falls through to the English
                        // text.
                        return EN_FLDName;
                    }
            if (i == 2)
                if (Lang == Languages.IT)
                {
                    return IT_FLDSugar;
                }
                else
                    if (Lang == Languages.DE)
                    {
                        return DE_FLDSugar;
                    }
                    else
                    {
                        return EN_FLDSugar;
                    }
            if (i == 3)
                if (Lang == Languages.IT)
                {
                    return IT_FLDType;
                }
                else
                    if (Lang == Languages.DE)
                    {
                        return DE_FLDType;
                    }
                    else
                    {
                        return EN_FLDType;
                    }
            // Indexes 4 to 6 return labels for names in other languages, so each language set has
            // its own wording for the same three prompts.
            if (i == 4)
                if (Lang == Languages.IT)
                {
                    return IT_FLDNameEn;
                }
                else
                    if (Lang == Languages.DE)
                    {
                        return DE_FLDNameEn;
                    }
                    else
                    {
                        return EN_FLDNameEn;
                    }
            if (i == 5)
                if (Lang == Languages.IT)
                {
                    return IT_FLDNameDE;
                }
                else
                    if (Lang == Languages.DE)
                    {
                        return DE_FLDNameDE;
                    }
                    else
                    {
                        return EN_FLDNameDE;
                    }
            if (i == 6)
                if (Lang == Languages.IT)
                {
                    return IT_FLDNameES;
                }
                else
                    if (Lang == Languages.DE)
                    {
                        return DE_FLDNameES;
                    }
                    else
                    {
                        return EN_FLDNameES;
                    }
            // Last valid index. Adding a prompt means adding a new index check before the final
            // return, along with IT_, DE_ and EN_ constants.
            if (i == 7)
                if (Lang == Languages.IT)
                {
                    return IT_FLDDefAmt;
                }
                else
                    if (Lang == Languages.DE)
                    {
                        return DE_FLDDefAmt;
                    }
                    else
                    {
                        return EN_FLDDefAmt;
                    }
            // Reached only for indexes outside 1 to 7, including zero and negative values.
            return "";
        }

        /// <summary>
        /// Sets Lang first, then copies one language's constants into the public fields. IT and DE
        /// are matched explicitly, and every other value selects English.
        /// </summary>
        public static void Init(Languages theLang)
        {
            // Each branch must assign the same full set of fields. A field left out of one branch
            // would keep the text of the previously initialised language.
            if (theLang == Languages.IT)
            {
                Lang = Languages.IT;
                btnHelp = IT_btnHelp;
                HdGV1_1 = IT_HdGV1_1;
                HdGV1_2 = IT_HdGV1_2;
                HdGV2_1 = IT_HdGV2_1;
                HdGV2_2 = IT_HdGV2_2;
                HdGV2_3 = IT_HdGV2_3;
                Paz = IT_Paz;
                GlIniz = IT_GlIniz;
                btnClearDieta = IT_btnClearDieta;
                btnAddDieta = IT_btnAddDieta;
                btnRemDieta = IT_btnRemDieta;
                btnLoadDieta = IT_btnLoadDieta;
                btnSaveDieta = IT_btnSaveDieta;
                TotZucDieta = IT_TotZucDieta;
                TotGocceIns = IT_TotGocceIns;
                GradDiab = IT_GradDiab;
                // NomeField and TitleInput are assigned after the labels, but none of these
                // assignments depends on another, so their order within a branch makes no
                // difference.
                NomeField = IT_NomeField;
                TitleInput = IT_TitleInput;
            }
            else if (theLang == Languages.DE)
            {
                Lang = Languages.DE;
                btnHelp = DE_btnHelp;
                HdGV1_1 = DE_HdGV1_1;
                HdGV1_2 = DE_HdGV1_2;
                HdGV2_1 = DE_HdGV2_1;
                HdGV2_2 = DE_HdGV2_2;
                HdGV2_3 = DE_HdGV2_3;
                Paz = DE_Paz;
                GlIniz = DE_GlIniz;
                btnClearDieta = DE_btnClearDieta;
                btnAddDieta = DE_btnAddDieta;
                btnRemDieta = DE_btnRemDieta;
                btnLoadDieta = DE_btnLoadDieta;
                btnSaveDieta = DE_btnSaveDieta;
                TotZucDieta = DE_TotZucDieta;
                TotGocceIns = DE_TotGocceIns;
                GradDiab = DE_GradDiab;
                NomeField = DE_NomeField;
                TitleInput = DE_TitleInput;
            }
            else
            {
                // Fallback branch. It also serves EN itself, so English needs no separate check.
                Lang = Languages.EN;
                btnHelp = EN_btnHelp;
                HdGV1_1 = EN_HdGV1_1;
                HdGV1_2 = EN_HdGV1_2;
                HdGV2_1 = EN_HdGV2_1;
                HdGV2_2 = EN_HdGV2_2;
                HdGV2_3 = EN_HdGV2_3;
                Paz = EN_Paz;
                GlIniz = EN_GlIniz;
                btnClearDieta = EN_btnClearDieta;
                btnAddDieta = EN_btnAddDieta;
                btnRemDieta = EN_btnRemDieta;
                btnLoadDieta = EN_btnLoadDieta;
                btnSaveDieta = EN_btnSaveDieta;
                TotZucDieta = EN_TotZucDieta;
                TotGocceIns = EN_TotGocceIns;
                GradDiab = EN_GradDiab;
                NomeField = EN_NomeField;
                TitleInput = EN_TitleInput;
            }
        }
    }
}
