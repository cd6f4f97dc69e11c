/*
 * Holds the outcome of a mapping call: a result code, an optional message, and the ids of the
 * forms it generated.
 */
using System;

namespace CyvoLin.Components.ClientUtilities.ELF
{
    public class ElfMappingResult
    {
        /// <summary>
        /// Success is 0, so a new result, whose field defaults to 0, reads as Success until Result
        /// is set to Failure.
        /// </summary>
        public enum ResultCode {Success=0, Failure=1,};
        public ElfMappingResult() {}
        public ElfMappingResult(Guid[] agGeneratedFormIds)
        {
            this.m_agGeneratedFormIds = agGeneratedFormIds;
        }

        #region Properties
        public Guid[] GeneratedFormIds
        {
            get { return this.m_agGeneratedFormIds; }
            set { this.m_agGeneratedFormIds = value; }
        }
        public String Message
        {
            get { return this.m_strMessage;}
            set { this.m_strMessage=value; }
        }
        public ResultCode Result
        {
            get {return this.m_oResult;}
            set {this.m_oResult = value;}
        }
        #endregion


        #region Private Attributes
        private ResultCode m_oResult;
        private string m_strMessage;
        private Guid[] m_agGeneratedFormIds;

        #endregion
    }
}
