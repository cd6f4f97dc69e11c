/*
 * Contract for loading a DataSet from abstraction load parameters and for applying an insert,
 * update or delete to a named rowset, which returns an int.
 */
using System.Data;
using System.Xml.Serialization;

namespace CyvoLin.Components.ClientUtilities.SDAC
{
	public interface ISDAC
	{
		DataSet GetData(SDACAbstractionLoadParams abstractionLoadParams);

		int ExecuteRowsetUpdate(string strRowsetName, SDACUserParam[] aParamsCollection, ROWSET_UPDATETYPE eUpdateType);
	}

	 [XmlType(Namespace="http://tempuri.org/")]	
	public enum ROWSET_UPDATETYPE
	{
		INSERT, 
		UPDATE, 
		DELETE
	};
}
