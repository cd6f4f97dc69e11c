using System;
using System.Data;

namespace CyvoLin.Components.ClientUtilities.Reports
{
    public interface IXmlReportData
    {
        /// <summary>
        /// Takes the current parameters, a data set id and name/value pairs, and returns the
        /// parameters for the scheduled report.
        /// </summary>
        ReportParameters UpdateScheduledReportParameters(ReportParameters reportParams, Guid dataSetId, System.Collections.Specialized.NameValueCollection oNVC);
        void ParseXML( string xml);
        void LoadBusinessUnit();

        /// <summary>
        /// provides implementation that creates the CSV header and detail
        /// </summary>
        /// <param name="ds">report data</param>
        /// <param name="oNVC">name value pairs</param>
        /// <returns></returns>
        bool OnCreateCSVHeaderDetail(DataSet ds , System.Collections.Specialized.NameValueCollection oNVC);  
    }
}
