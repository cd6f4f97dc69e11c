using CyvoLin.Components.ClientUtilities.CommonUtil;
using CyvoLin.Components.Global;
using System;

namespace CyvoLin.Components.ClientUtilities.Integration
{
    /// <summary>
    /// Class that stores all common data between many integrations and Al3 STI
    /// </summary>
    public class AL3STICommon
    {
        /// <summary>
        /// Customer ID to use
        /// </summary>
        public Guid gAL3_STI_CustId = System.Guid.NewGuid();
        /// <summary>
        /// Policy ID to use
        /// </summary>
        public Guid gAL3_STI_BPolId = System.Guid.NewGuid();
        /// <summary>
        /// Downloads ID to use
        /// </summary>
        public Guid gAL3_STI_DNLTSId = System.Guid.NewGuid();
        /// <summary>
        /// Policy Number to use
        /// </summary>
        public string strAL3_STI_PolNo = string.Empty;
        /// <summary>
        /// Policy Effective date to use
        /// </summary>
        public WSDateTime strAL3_STI_PolEffDate = (WSDateTime)Constants.datDEF_DATE_SQLLOW;
        /// <summary>
        /// Policy Expiration Date to use
        /// </summary>
        public WSDateTime strAL3_STI_PolExpDate = (WSDateTime)Constants.datDEF_DATE_SQLLOW;
        /// <summary>
        /// Transaction Effective date to use
        /// </summary>
        public WSDateTime strAL3_STI_TranEffDate = (WSDateTime)Constants.datDEF_DATE_SQLLOW;
        /// <summary>
        /// Policy Bill Method to use
        /// </summary>
        public string strAL3_STI_BillMethod = string.Empty;
        /// <summary>
        /// Company Code to use
        /// </summary>
        public string strAL3_STI_CoCode = string.Empty;
        /// <summary>
        /// Transaction Code to use
        /// </summary>
        public string strAL3_STI_TranCode = string.Empty;
        /// <summary>
        /// Policy Description to use
        /// </summary>
        public string strAL3_STI_Description = string.Empty;
        /// <summary>
        /// GL Division id to use
        /// </summary>
        public string strAL3_STI_GLDivCode = string.Empty;
        /// <summary>
        /// GL Department Code to use
        /// </summary>
        public string strAL3_STI_GLDeptCode = string.Empty;
        /// <summary>
        /// Executive ID to use
        /// </summary>
        public string strAL3_STI_ExecCode = string.Empty;
        /// <summary>
        /// CSR Code to use
        /// </summary>
        public string strAL3_STI_CsrCode = string.Empty;
        /// <summary>
        /// Broker Code to use
        /// </summary>
        public string strAL3_STI_BrokerCode = string.Empty;
        /// <summary>
        /// Policy Sub Type to use
        /// </summary>
        public string strAL3_STI_PolSubType = string.Empty; /* A-Personal Lines, P-Commercial Lines, F-Financial Services, H-Home Owner */
        /// <summary>
        /// Sub Group ID to use
        /// </summary>
        public Guid gAL3_STI_SubGrId = System.Guid.NewGuid();
        /// <summary>
        /// Group Number to use
        /// </summary>
        public string strAL3_STI_GroupNo = string.Empty;
        /// <summary>
        /// Group Date to use
        /// </summary>
        public WSDateTime strAL3_STI_GroupDate = (WSDateTime)Constants.datDEF_DATE_SQLLOW;
        /// <summary>
        /// Image ID of integration
        /// </summary>
        public Guid gAL3_STI_ImageId = System.Guid.NewGuid();
        /// <summary>
        /// GL Branch code to use
        /// </summary>
        public string strAL3_STI_GLBrnchCode = string.Empty;
        /// <summary>
        /// GL Group Code
        /// </summary>
        public string strAL3_STI_GLGrpCode = string.Empty;
        /// <summary>
        /// Policy Renewal Report Flag
        /// </summary>
        public string strAL3_STI_RenewalRptFlag = string.Empty; /* Y - Renewals Go to document management / N - Renewals do not go to document management */
        /// <summary>
        /// Holding place for the AL3 file for integrations that need to pass the whole integration using memory instead of files.
        /// </summary>
        public byte[] abyAL3_STI_FileData = null;
        /// <summary>
        /// This gets the dbo.LGStatus value in the Policy table
        /// </summary>
        public int iAL3_STI_PolCustStatus = 0;
        /// <summary>
        /// Used to indicate that the file being uploaded/integration is a conversion file.
        /// </summary>
        public bool bAL3_STI_IsConversion = false;
    }
}
