using System.Linq;
using System.Xml.Serialization;
using System.Data;


namespace CyvoLin.Components.ClientUtilities.SDAC
{
    /// <summary>
    ///  selects or update data
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum ROWSET_UPDATETYPE
    {
        /// <summary>
        /// INSERT, UPDATE and DELETE carry the implicit values 0, 1 and 2, so reordering them
        /// changes any numeric use. XmlSerializer writes the member names under the XmlType
        /// namespace, so renaming one changes the XML.
        /// </summary>
        INSERT,
        UPDATE,
        DELETE,
    }

    /// <summary>
    /// SDAC (Strong Data Access Client)
    /// this is top level interface
    /// 1. load data from xml rowset 
    /// 2. updated table using modified dataset
    /// </summary>
    public interface ISDAC
    {
        /// <summary>
        /// implementation of the generic SELECT
        /// </summary>
        /// <returns></returns>
        DataSet GetData(SDACAbstractionLoadParams abstractionLoadParams);

        /// <summary>
        /// execute the insert, update or delete to the rowset
        /// </summary>
        /// <param name="strRowsetName">rowset to be updated</param>
        /// <param name="aParamsCollection">rowset parameters</param>
        /// <param name="eUpdateType">issue Insert/Update/delete</param>
        /// <returns>dbID of the updated record</returns>
        int ExecuteRowsetUpdate(string strRowsetName , SDACUserParam[] aParamsCollection, ROWSET_UPDATETYPE eUpdateType );
    }
}
