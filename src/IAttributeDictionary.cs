using System.Collections.Generic;
using System.Collections;
using System.Dynamic;

namespace VelroTix
{
	// Dictionary interface supports the AttributeChange Event
	public interface IAttributeDictionary : IDictionary<string,object>
	{
		/// <summary>
		/// Raised with AttribChangeEventArgs, whose Key names the dictionary entry involved.
		/// </summary>
		event AttributeChangeHandler AttributeChange;
	}
}
