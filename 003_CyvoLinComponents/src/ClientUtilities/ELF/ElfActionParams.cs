/*
 * Holds a request to apply an Action to an item identified by Id, with an optional FormId and
 * free-text StringParam; the derived parameter classes set the protected Id and Action fields
 * directly.
 */
using System;

namespace CyvoLin.Components.ClientUtilities.ELF
{
    public class ElfActionParams
    {
        #region Action Type
        public enum Actions { Extend, Copy, ReplaceByPol, Cancel, Update };
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves Id and FormId as Guid.Empty, StringParam null and Action as Extend, the enum's
        /// first value, 0.
        /// </summary>
        public ElfActionParams() { }

        /// <summary>
        /// FormId and StringParam are not set here and must be assigned through their properties.
        /// </summary>
        public ElfActionParams(Guid gId, Actions eAction)
        {
            this.m_gId = gId;
            this.m_eAction = eAction;
        }

        #endregion

        #region Properties

        public Guid FormId
        {
            get { return this.m_gFormId; }
            set { this.m_gFormId = value; }
        }
        public Guid Id
        {
            get { return this.m_gId; }
            set { this.m_gId = value; }
        }
        public Actions Action
        {
            get { return this.m_eAction; }
            set { this.m_eAction = value; }
        }
        public string StringParam
        {
            get { return this.m_strStringParam; }
            set { this.m_strStringParam = value; }
        }

        #endregion

        #region Private Attributes
        private Guid m_gFormId;
        private string m_strStringParam;

        #endregion

        #region Protected Attributes
        protected Actions m_eAction;
        protected Guid m_gId;
        #endregion
    }
}
