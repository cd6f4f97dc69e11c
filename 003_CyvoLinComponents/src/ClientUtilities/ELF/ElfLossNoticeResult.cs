/*
 * Adds the effective date produced alongside the generated forms to a mapping result, passing the
 * form ids to the base constructor and keeping the date as ticks.
 */
using System;
using CyvoLin.Components.ClientUtilities.CommonUtil;

namespace CyvoLin.Components.ClientUtilities.ELF
{
    public class ElfLossNoticeResult : ElfMappingResult
    {
        /// <summary>
        /// GeneratedEffDate stays at 0 ticks, which converts to DateTime.MinValue.
        /// </summary>
        public ElfLossNoticeResult() { }

        public ElfLossNoticeResult(Guid[] agGeneratedFormIds, WSDateTime dtGeneratedEffDate)
            : base(agGeneratedFormIds)
        {
            this.m_dtGeneratedEffDate = dtGeneratedEffDate;
        }

        #region Properties

        public WSDateTime GeneratedEffDate
        {
            get { return this.m_dtGeneratedEffDate; }
            set { this.m_dtGeneratedEffDate = value; }
        }

        #endregion

        #region Private Attributes

        private WSDateTime m_dtGeneratedEffDate;

        #endregion
    }
}
