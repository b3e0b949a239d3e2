/*
 * Pairs a food name with its sugar per 100 g. Both are fixed once constructed.
 */
namespace Diabetis
{
    public class MenuItem
    {
        private string myName;
        private int mySugarPerc;
        public string Name { get { return myName; } }
        public int SugarPerc { get { return mySugarPerc; } }

        public MenuItem(string theName, int theSugarPerc )
        {
            myName = theName; 
            mySugarPerc = theSugarPerc;

        }
    }
    
}
