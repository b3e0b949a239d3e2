/*
 * Holds a patient's name and an integer diabetes grade, and turns the grade into a fixed
 * coefficient. The coefficient is recomputed from the current grade on every read of CoefIns, so
 * changing GradoDiabete takes effect at once.
 */
namespace Diabetis
{
    public class Paziente
    {
        private int myGradoDiabete;
        public string Name { get; }
        public string Surname { get; }

        public Paziente(string theName, int theGradoDiabete)
        {
            Name = theName;
            myGradoDiabete = theGradoDiabete;
        }

        public double CoefIns
        {
            get { return CalcCoefIns(); }
        }
        public int GradoDiabete
        {
            get { return myGradoDiabete; }
            set { myGradoDiabete = value; }
        }

        /// <summary>
        /// Grades 0 to 9 map to a rising table from -2.5 to 4.0. Grade -1 and every other value
        /// outside 0 to 9 give 2.0. For example, grade 6 gives 1.9.
        /// </summary>
        private double CalcCoefIns()
        {
            if (myGradoDiabete == -1) return 2.0;
            switch (myGradoDiabete)
            {
                case 0: return -2.5;
                case 1: return -1.0;
                case 2: return -0.5;
                case 3: return 0.5;
                case 4: return 1.0;
                case 5: return 1.5;
                case 6: return 1.9;
                case 7: return 2.2;
                case 8: return 2.9;
                case 9: return 4.0;
                default: return 2.0;
            }
        }
    }
}
