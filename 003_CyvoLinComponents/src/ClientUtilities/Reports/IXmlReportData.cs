using System;
using System.Data;
using System.Collections.Specialized;


namespace CyvoLin.Components.ClientUtilities.Reports
{
	/// <summary>
	/// Implementations switch on the DataSetID and ReportID attached to the data. Each new typed
	/// DataSet or Table therefore needs a matching branch in every implementation.
	/// </summary>
	public interface IXmlReportData
	{
		//  The system does not have a mechanism to attach an interface to
		//  a DataSet/Table and pass them back and forth on Web API calls.  
		//  Because of this limitation, concrete implementions of this class
		//  must have knowledge of these DataSets/Tables.  To resolve this shortcoming,
		//  we are attaching a DataSetID and a ReportID to the ReportData DataSet/Table.
		//  The implementations must have logic to switch on these typed DataSet/Table ID's
		//  and call internal methods of that DataSet/Table


		ReportParameters UpdateScheduledReportParameters(ReportParameters reportParams, Guid dataSetId, NameValueCollection oNVC);

		void ParseXML(string xml);

		/// <summary>
		///  this methods adds the BU and location type strings to the report XML data
		/// </summary>
		void LoadBusinessUnit();

		/// <summary>
		///  this method provides the extendability needed to the Service Agent 
		///  by adding rows of header data to the typed dataset being used to
		///  generate reports based on specific report data XML
		///  the implementing class knows what it is doing with the xml data 
		///  and through interface polymorphism 
		/// </summary>
		bool OnCreateCSVHeaderDetail(System.Data.DataSet ds,
			NameValueCollection oNVC);
	}
}
