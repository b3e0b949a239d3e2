/*
 * Holds a string value and a NotNull flag; FormInput rejects an empty box only when its item has
 * the flag set.
 */
namespace Diabetis
{
	public class FormOutputItem
	{
		string myValue = "";
		bool myNotNull = false;

		public string Value
		{
			get { return myValue; }
			set { myValue = value; }
		}
		public bool NotNull
		{
			get { return myNotNull; }
			set { myNotNull = value; }
		}
		
		public FormOutputItem(string theValue, bool theNotNull)
		{
			this.myValue = theValue;
			this.NotNull = theNotNull;
		}
	}
}
