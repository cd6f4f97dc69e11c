/*
 * Contract for a component that sends a fax from name-value settings.
 */
using System.Collections.Specialized;

namespace CyvoLin.Components.ClientUtilities.FaxVendor
{
	public interface IFaxVendor
	{
		void Fax(NameValueCollection oNVC);
 	}
}
