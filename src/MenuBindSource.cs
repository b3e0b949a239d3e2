/*
 * Binding list of menu choices tied to one patient, whose items can be totalled into grams of
 * sugar.
 */
using System.Windows.Forms;

namespace Diabetis
{
    public class MenuBindSource : BindingSource
    {
        private Paziente myPaziente;
        public Paziente Paziente {
            get { return myPaziente; }
            set { myPaziente = value; }
        }


        public MenuBindSource(Paziente thePaziente) 
            : base() 
        {
            myPaziente = thePaziente;
        }
        /// <summary>
        /// Adds Amount × SugarPerc / 100 for each item in a float. For example, 150 g at 20 per 100
        /// g gives 30.
        /// </summary>
        public double CalcSugar()
        {
            float result = 0;
            foreach (MenuChoice item in this)
                result += item.Amount * item.SugarPerc / 100f;
            return result;
        }
    }
}
