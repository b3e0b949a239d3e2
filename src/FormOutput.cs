/*
 * Ordered list of items that the input dialogs take in, and FormInput returns.
 */
using System.Collections.Generic;

namespace Diabetis
{
	public class FormOutput:List<FormOutputItem>
	{
	}
}
