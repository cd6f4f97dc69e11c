namespace CyvoLin.Components.Global
{
    /// <summary>
    /// This class contains public constants that describe table and column names in DDTables that can't be 
    /// resolved from the dataset because these column names aren't unique.
    /// </summary>
    public class DDColumnConstants
    {

        #region ___ddTable Constants

        //--------------------- Column Name constants ---------------------
        //
        public const string strCOLLECTION_COLUMN = "ddcoName";                             //ddTable.ddCollection
        /// <summary>
        /// Level is the only name in this block without a dd prefix, so a lookup by this constant
        /// may not find the column in the dictionary tables.
        /// </summary>
        public const string strCOLLECTION_LEVEL = "Level";                                 //ddTable.ddCollection
        public const string strVERSION_COLUMN = "ddcoVersion";                             //ddTable.ddCollection
        /// <summary>
        /// CtrlName likewise lacks the dd prefix used by the other element columns.
        /// </summary>
        public const string strCONTROL_NAME_COLUMN = "CtrlName";					       //ddTable.ddConElement
        /// <summary>
        /// This is a sort expression, not a column name; it orders elements by ddcSeqNo ascending
        /// and must stay in that form.
        /// </summary>
        public const string strCOMPLEX_SORT = "ddcSeqNo ASC";                              //ddTable.ddConElement
        public const string strELEMENT_TYPE_COLUMN = "ddcElemType";                        //ddTable.ddConElement
        public const string strCOLLECTION_ID_COLUMN = "ddcoId";                            //ddTable.ddCollection
        public const string strCOLLECTION_PARENT_ID_COLUMN = "ddcoParentId";               //ddTable.ddCollection
        public const string strATTRIBUTE_ID_COLUMN = "ddaId";                              //ddTable.ddAttribute
        public const string strLTBL_KEY_COLUMN = "ddcLTblKey";						       //ddTable.ddConLine
        /// <summary>
        /// Marked as a collection column, yet it carries the ddc element prefix rather than ddco.
        /// </summary>
        public const string strFIELD_INOUT_COLUMN = "ddcInOut";							   //ddTable.ddCollection
        public const string strFIELD_COLLECTION_TYPE_COLUMN = "ddcoCollType";              //ddTable.ddCollection
        public const string strELEMENT_NAME_COLUMN = "ddcElemName";        			       //ddTable.ddConElement

        //Return the ddaName if defined
        public const string strABSTRACTIONROWSET_NAME_COLUMN = "ddcAbstraction";           //ddTable.ddConElement
        /// <summary>
        /// Business rule text is read per element from ddcBusRule.
        /// </summary>
        public const string strBUSINESS_RULE_COLUMN = "ddcBusRule";        			       //ddTable.ddConElement

        //Field user controls
        public const string strFIELD_RBSELECT_COLUMN = "ddcRef1";           			       //ddTable.ddConElement

        //Fields and dateedit
        public const string strFIELD_MAX_TEXTLENGTH = "ddcDomChars";       			       //ddTable.ddConElement
        /// <summary>
        /// Mask, style and the min and max values describe the domain of a field or date edit and
        /// are read together from the element row.
        /// </summary>
        public const string strFIELD_MASK_COLUMN = "ddcDomMask";                           //ddTable.ddConElement
        public const string strFIELD_STYLE_COLUMN = "ddcDomStyle";         			       //ddTable.ddConElement
        public const string strFIELD_MINVAL_COLUMN = "ddcDomMinVal";       			       //ddTable.ddConElement
        public const string strFIELD_MAXVAL_COLUMN = "ddcDomMaxVal";       			       //ddTable.ddConElement
        /// <summary>
        /// Precision and scale apply to numeric fields only.
        /// </summary>
        public const string strFIELD_PRECISION_COLUMN = "ddcPrecision";    			       //ddTable.ddConElement
        public const string strFIELD_SCALE_COLUMN = "ddcScale";                            //ddTable.ddConElement
        public const string strFIELD_IS_NULLABLE_COLUMN = "ddcIsNullable";                 //ddTable.ddConElement
        public const string strFIELD_LABEL_COLUMN = "ddcLabel";            			       //ddTable.ddConElement
        public const string strFIELD_LIMITTOLIST_COLUMN = "ddcLimitToList";                //ddTable.ddConElement
        public const string strFIELD_PROMPT_COLUMN = "ddcPrompt";          			       //ddTable.ddConElement
        public const string strFIELD_TOOLTIP_COLUMN = "ddcToolTip";        			       //ddTable.ddConElement
        /// <summary>
        /// Element and attribute each carry their own security mask column, so the ddc and dda
        /// names must not be swapped.
        /// </summary>
        public const string strFIELD_SECURITY_MASK_COLUMN = "ddcSecurityMask";             //ddTable.ddConElement

        // ElementLists
        public const string strFIELD_REF1_COLUMN = "ddcRef1";
        /// <summary>
        /// The REF columns are generic slots; strFIELD_RBSELECT_COLUMN and strFIELD_REF1_COLUMN
        /// both name ddcRef1, so changing one name requires changing the other.
        /// </summary>
        public const string strFIELD_REF2_COLUMN = "ddcRef2";
        public const string strFIELD_REF3_COLUMN = "ddcRef3";
        public const string strFIELD_REF4_COLUMN = "ddcRef4";
        public const string strFIELD_DEFAULT_COLUMN = "ddcDefault";

        // ddcSection is defined as a column in elements and attributes
        public const string strFIELD_SECTION_COLUMN = "ddcSection";        			       //ddTable.ddConElement
        /// <summary>
        /// The sequence column here must match the column in strCOMPLEX_SORT.
        /// </summary>
        public const string strFIELD_SEQUENCE_COLUMN = "ddcSeqNo";         			       //ddTable.ddConElement
        public const string strATTRIBUTE_NAME_COLUMN = "ddaName";                          //ddTable.ddAttribute
        public const string strATTRIBUTE_SECURITY_MASK_COLUMN = "ddaSecurityMask";         //ddTable.ddAttribute
        /// <summary>
        /// ddaRef4 on the attribute is a separate column from ddcRef4 on the element.
        /// </summary>
        public const string strATTRIBUTE_REF4_COLUMN = "ddaRef4";          			       //ddTable.ddAttribute

        #endregion ___ddTable Constants

        //Private Constructor
        private DDColumnConstants() { }

    }
}
