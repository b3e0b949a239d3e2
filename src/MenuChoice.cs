/*
 * A menu entry with a gram amount and a food ID, built on the name and sugar-per-100 g base.
 */
namespace Diabetis
{
    public class MenuChoice : MenuItem
    {
        private int myAmount;
        private int myCiboID;
        public MenuChoice(string theName, int theSugarPerc, int theAmount, int theCiboID)
            : base(theName, theSugarPerc)
        {
            myAmount = theAmount;
            myCiboID = theCiboID;
        }
        public int Amount { 
            get { return myAmount; } 
            set { 
                // Negative amounts become 0. The constructor writes the field directly, so it
                // skips this clamp.
                if (value < 0) { myAmount = 0; } else { myAmount = value; }
            } 
        }
        public int CiboID { get { return myCiboID; } }
    }
}
