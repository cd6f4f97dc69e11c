using System;

/// <summary>
/// Describes one stored-procedure query and, when grouped with others in a DPAbstraction, where it
/// sits in the parent/child tree and which columns link it to its parent.
/// </summary>
public class DPQuery
{
    /// <summary>
    /// Sentinel parent index for a query with no parent. It is the only negative value the
    /// constructor accepts, so any other "no parent" marker would be rejected.
    /// </summary>
    public const int ROOT_PARENT = -1;

    private string m_strName;
    private string m_strRowset;
    private string[] m_astrParams;
    private string m_strParentColumn;
    private string m_strChildColumn;

    /// <summary>
    /// A query starts as a root until a parent index is assigned.
    /// </summary>
    private int m_iParent = DPQuery.ROOT_PARENT;

    /// <summary>
    /// This public constructor builds a DPQuery object.
    /// </summary>
    /// <param name="strName">This is the name of a query, and it must be 
    /// unique within a DPAbstraction object (if this object is used in 
    /// that context).</param>
    /// <param name="strRowset">This is the stored procedure that will be
    /// used as the base for this query.</param>
    /// <param name="iParentIndex">This is the index of the parent of this 
    /// object when used in a DPAbstraction object.</param>
    /// <param name="astrParams">This is an array of parameters that will be 
    /// passed to the stored procedure specified by strRowset when the query 
    /// is executed.</param>
    /// <param name="strParentColumn">This is an optional parameter that 
    /// specifies the parent column for linking to a parent query when 
    /// used in a DPAbstraction object.</param>
    /// <param name="strChildColumn">This is an optional parameter that specifies 
    /// the child column for linking to a child query when used 
    /// in a DPAbstraction object.</param>
    /// <remarks>The reason that strParentColumn and strChildColumn are both optional
    /// is that it would only be necessary to use these parameters if this particular
    /// object was being used in a DPAbstraction object.</remarks>
    public DPQuery(string strName, string strRowset, int iParentIndex, 
        string[] astrParams, string strParentColumn, string strChildColumn)
    {
        // Check strName for a null or empty string
        if (strName != null && strName == string.Empty)
        {
            // An empty name is stored as null, so readers of Name only have to test for null,
            // never for an empty string. A null argument falls to the else branch and is stored as
            // null as well.
            m_strName = null;
        }
        else
        {
            // Any non-empty name is kept exactly as given, with no trimming or case change.
            m_strName = strName;
        }

        // Check strRowset for a null or empty string, and if it is either,
        //  throw an exception.
        if (strRowset == null || strRowset == string.Empty)
        {
            // Rowset is the one required value. Null and empty are both rejected here, so a built
            // DPQuery always has a non-empty Rowset, and the Rowset property has no setter that
            // could break this later.
            throw new ArgumentException("Attempt to create a Data Porter query object with \n" + 
                "a null or empty rowset.  This parameter must identify \n" +
                "the stored procedure that this query is based on.",
                "strRowset");
        }
        // Stored only after the check above, so a failed construction leaves no half-built object
        // in use.
        m_strRowset = strRowset;

        // Check the iParentIndex value for being less than -1 (which would be an invalid
        //  value), and if it is less than -1 (DPQuery.ROOT_PARENT), then throw an exception.
        if (iParentIndex < 0 && iParentIndex != DPQuery.ROOT_PARENT)
        {
            // Only -1 and zero or above get past this check. For example, -1 is accepted as
            // ROOT_PARENT, 0 and 5 are accepted, and -2 throws. The upper bound is not checked
            // here, because the parent list is not known to this object.
            throw new ArgumentException("Attempt to create a DataPorter query object with \n" +
                "an invalid parent index.  This parameter identifies \n" +
                "the parent of this query, and if there is no parent, \n" +
                "then DPQuery.ROOT_PARENT should be used.", 
                "iParentIndex");
        }
        // Assigned after the name and rowset checks, so an invalid rowset is reported before an
        // invalid parent index.
        m_iParent = iParentIndex;
        // The caller's array is kept by reference. Later changes to its elements show up in
        // Params. A null array is stored as null.
        m_astrParams = astrParams;

        if (strParentColumn != null && strParentColumn == string.Empty)
        {
            // An empty parent column becomes null, the same rule that applies to the name, so
            // callers only have to check for null when deciding whether to link to a parent.
            m_strParentColumn = null;
        }
        else
        {
            // Null or non-empty values are stored as given.
            m_strParentColumn = strParentColumn;
        }

        if (strChildColumn != null && strChildColumn == string.Empty)
        {
            // An empty child column becomes null, the same rule as for the parent column.
            m_strChildColumn = null;
        }
        else
        {
            // Null or non-empty values are stored as given.
            m_strChildColumn = strChildColumn;
        }
    }

    /// <summary>
    /// This property handles getting and setting the name of this query.  It 
    /// is used in association with a DPAbstraction object.  The name must be
    /// unique within the context of a DPAbstraction object, otherwise the
    /// DPDataAccess component will throw an exception.
    /// </summary>
    public string Name
    {
        // Returns null when no name was given or the given name was empty, never an empty string.
        get
        {
            return m_strName;
        }
        // Applies the same empty-to-null rule as the constructor, so a name set later follows the
        // same rule as one set at construction.
        set
        {
            // Check strName for a null or empty string
            if (value != null && value == string.Empty)
            {
                // Keeps the rule that the stored name is either null or non-empty.
                m_strName = null;
            }
            else
            {
                // Null and non-empty values pass through unchanged.
                m_strName = value;
            }
        }
    }

    /// <summary>
    /// This property gets the name of the stored procedure that the query will be
    /// based on.
    /// </summary>
    public string Rowset
    {
        // Never null or empty, because the constructor rejects both and there is no setter.
        get
        {
            return m_strRowset;
        }
    }

    /// <summary>
    /// This property gets and sets the parent index value.  It is used in 
    /// association with a DPAbstraction object.
    /// </summary>
    public int ParentIndex
    {
        // Either ROOT_PARENT or the index given at construction or assigned later.
        get
        {
            return m_iParent;
        }
        // Values assigned here are stored without the range check that the constructor applies.
        set
        {
            // The stored index is not compared against any collection, so it must match the
            // position of the parent query in whatever DPAbstraction holds this object.
            m_iParent = value;
        }
    }

    /// <summary>
    /// This property gets the parameters that will be passed to the 
    /// stored procedure identified by Rowset.
    /// </summary>
    public string[] Params
    {
        // Returns the same array instance passed to the constructor, not a copy. Changing its
        // elements changes the parameters this query will use.
        get
        {
            return m_astrParams;
        }
    }
}

/// <summary>
/// This class is used to organize and abstract queries (based on
/// DPQuery objects) as well as tables (based on DPTable objects) 
/// to facilitate querying and updating.  It is primarily used 
/// for querying.
/// </summary>
public class DPAbstraction : System.Collections.CollectionBase
{
    /// <summary>
    /// This is the public constructor.  It simply builds the object.
    /// </summary>
    public DPAbstraction()
    {
        // Do nothing
    }

    /// <summary>
    /// This function accepts a DPQuery object for the abstraction object.
    /// </summary>
    /// <param name="oQuery">This is a DPQuery object that will be 
    /// added to the abstraction object.</param>
    public void Add(DPQuery oQuery)
    {
        // Do nothing
    }

    /// <summary>
    /// This function adds a range of DPQuery objects to the abstraction
    /// by specifying an array of DPQuery objects.
    /// </summary>
    /// <param name="aoQuery">This is a collection of DPQuery objects
    /// that will be added in a batch.</param>
    public void AddRange(DPQuery[] aoQuery)
    {
        // A null array throws before any item is handled. Items are passed one at a time in array
        // order, so positions follow the order of the array.
        foreach (DPQuery oQueryObject in aoQuery)
        {
            // Each item goes through Add, so any rule Add applies also applies to batch additions.
            this.Add(oQueryObject);
        }
    }

    /// <summary>
    /// This function inserts a DPQuery object into an abstraction object
    /// before the object pointed to by index.
    /// </summary>
    /// <param name="index">This is the before index for doing the insert.</param>
    /// <param name="oQuery">This is the DPQuery object that will be inserted
    /// before index.</param>
    public void Insert(int index, DPQuery oQuery)
    {
        // CollectionBase checks the index. Any value below 0 or above Count throws
        // ArgumentOutOfRangeException, and an index equal to Count appends the item to the end.
        List.Insert(index, oQuery);
    }

    /// <summary>
    /// This function returns whether or not the object indicated
    /// has this object as a member.
    /// </summary>
    /// <param name="oQuery">This is the DPQuery object that will be
    /// checked for membership in the DPAbstraction object.</param>
    /// <returns>True if the object is a member.</returns>
    public bool Contains(DPQuery oQuery)
    {
        // Membership is decided by the query object's Equals. DPQuery does not override Equals, so
        // this is reference identity: a separate query with the same name and rowset is not a
        // match.
        return List.Contains(oQuery);
    }

    /// <summary>
    /// This function removes the indicated object from the collection.
    /// </summary>
    /// <param name="oQuery">This is the DPQuery object that will be
    /// removed from the DPAbstraction object.</param>
    public void Remove(DPQuery oQuery)
    {
        // Removes only the first matching reference and shifts the later items down by one. This
        // changes the index of every query after the removed one, and ParentIndex values stored in
        // other queries are not adjusted.
        List.Remove(oQuery);
    }

    /// <summary>
    /// This function returns a DPQuery object array given the 
    /// DPAbstraction object.
    /// </summary>
    /// <returns>A DPQuery object array will be returned.</returns>
    public DPQuery[] ToArray()
    {
        // Sized from the current Count. An empty collection gives a zero-length array, not null.
        DPQuery[] aoResult = new DPQuery[this.List.Count];

        // Copies in list order, so array position x matches collection index x. That position is
        // the index a child's ParentIndex refers to.
        for (int x = 0; x < this.List.Count; x++)
        {
            // Only the references are copied. The queries themselves are shared with the
            // collection, so changes made through the array affect the stored objects.
            aoResult[x] = ((DPQuery)this.List[x]);
        }

        // The new array is separate from the collection, so adding or removing items in the array
        // does not change the collection.
        return aoResult;
    }
}

namespace CyvoLin.Components.MSOffice
{
    /// <summary>
    /// This class is for storing various constants relating to different aspects of
    /// the WordAddIn.
    /// </summary>
    public class WordAddInConstants
    {
        #region Constants
        /// <summary>
        /// Caption shown on message dialogs raised by the add-in.
        /// </summary>
        public const string DialogTitle = "DRADEREX 360 EZDoc Message";
        /// <summary>
        /// Fixed text used when the workstation coordinator connection fails.
        /// </summary>
        public const string WC_ConnectionFailed = "Workstation Coordinator Connection Failure!";
        /// <summary>
        /// Title of the document properties task pane.
        /// </summary>
        public const string DocumentLibraryTaskPaneTitle = "Document Properties Task Pane";
        /// <summary>
        /// Title of the tree view task pane.
        /// </summary>
        public const string DocumentLibraryTreeViewTaskPaneTitle = "Tree View Task Pane";
        #endregion

        #region Constructors
        /// <summary>
        /// The private constructor stops instances from being created, because every member is a
        /// const read through the class name.
        /// </summary>
        private WordAddInConstants()
        {
        }
        #endregion
    }
}

namespace CyvoLin.Components.MessageLog
{
    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    /// </summary>
    public class MsgConstructException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the MsgConstructException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_NOLOOKUP.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public MsgConstructException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// This method constructs the MsgConstructException object with a message. 
        /// This method will set the LogMsgIds to LMSG_ID_NOLOOKUP.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception</param>
        public MsgConstructException(string strValue)
            : 
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.  Added LogMsgIds in constructor method.
    /// </summary>
    public class MsgHandleInitializeException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the MsgHandleInitializeException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_NOLOOKUP.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public MsgHandleInitializeException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// This method constructs the MsgHandleInitializeException object with a message.
        /// This method will set the LogMsgIds to LMSG_ID_NOLOOKUP.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception.</param>
        public MsgHandleInitializeException(string strValue)
            : 
            base(strValue)
        {
            // Set the default values for the subclass's data members here
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.  Added LogMsgIds in constructor methods
    /// </summary>
    public class SDACInitializeException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the SDACInitializeException object with the default values in the 
        /// constructor.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public SDACInitializeException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// This method constructs the SDACInitializeException object with a message.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception.</param>
        public SDACInitializeException(string strValue)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// This method constructs the SDACInitialize exception with a message.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception.</param>
        /// <param name="oInnerException">This is the exception that triggered the throw
        /// of the new exception.</param>
        public SDACInitializeException(string strValue, Exception oInnerException)
            :
            base(strValue, oInnerException)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    ///     
    /// </summary>
    public class SDACConfigFileException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the SDACConfigFileException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_SDACCONFIGERROR.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public SDACConfigFileException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_SDACCONFIGERROR;
        }

        /// <summary>
        /// This method constructs the SDACConfigFileException with a message.
        /// This method will set the LogMsgIds to LMSG_ID_SDACCONFIGERROR.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception.</param>
        public SDACConfigFileException(string strValue)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_SDACCONFIGERROR;
        }

        /// <summary>
        /// This method constructs the SDACConfigFileException with a message.
        /// This method will set the LogMsgIds to LMSG_ID_SDACCONFIGERROR.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception.</param>
        /// <param name="oInnerException">This is the exception that triggered the throw
        /// of the new exception.</param>
        public SDACConfigFileException(string strValue, Exception oInnerException)
            : 
            base(strValue, oInnerException)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_SDACCONFIGERROR;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    /// </summary>
    public class SDACDatabaseException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the SDACDatabaseException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_SDACDBERROR.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public SDACDatabaseException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_SDACDBERROR;
        }

        /// <summary>
        /// This method constructs the SDACDatabaseException with a message. This
        /// method will set the LogMsgIds to LMSG_ID_SDACDBERROR.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception.</param>
        public SDACDatabaseException(string strValue)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_SDACDBERROR;
        }

        /// <summary>
        /// This method constructs the SDACDatabaseException with a message. This
        /// method will set the LogMsgIds to LMSG_ID_SDACDBERROR.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception.</param>
        /// <param name="oInnerException">This is the exception that triggered the throw
        ///of the new exception.</param>
        public SDACDatabaseException(string strValue, Exception oInnerException)
            :
            base(strValue, oInnerException)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_SDACDBERROR;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherted from DRADEREXException class.
    /// </summary>
    public class WFUIMapperException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the WFUIMapperException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_NULLVALUE.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public WFUIMapperException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NULLVALUE;
        }

        /// <summary>
        /// This method constructs the WFUIMapperException object with a message. This
        /// method will set the LogMsgIds to LMSG_ID_NULLVALUE.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception.</param>
        public WFUIMapperException(string strValue)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NULLVALUE;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    /// </summary>
    public class CDACAbstractionException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the CDACAbstractionException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_NULLVALUE.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public CDACAbstractionException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NULLVALUE;
        }

        /// <summary>
        /// This method constructs the CDACAbstractionException object with a message. This
        /// method will set the LogMsgIds to LMSG_ID_CDACABSTRACTIONNOTFOUND.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">Contains the message of the exception.</param>
        public CDACAbstractionException(string strValue)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_CDACABSTRACTIONNOTFOUND;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    /// </summary>
    public class DataDictionaryException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the DataDictionaryException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_NULLVALUE.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public DataDictionaryException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NULLVALUE;
        }

        /// <summary>
        /// This method constructs the DataDictionaryException object with a message. This
        /// method will set the LogMsgIds to the LogMsgId value indicated in the constructor.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">This is a message that is associated with this exception.</param>
        /// <param name="LogMsgId">This is the message ID desired for the exception.</param>
        public DataDictionaryException(string strValue, LogMsgIds LogMsgId)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgId;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    /// </summary>
    public class DRADEREXGeneralException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the DRADEREXGeneralException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_NOLOOKUP.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public DRADEREXGeneralException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// This method constructs the DRADEREXGeneralException object. This
        /// method will set the LogMsgIds to the LogMsgId value indicated in the constructor.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">This is a message that is associated with this exception.</param>
        /// <param name="LogMsgId">This is the message ID desired for the exception.</param>
        public DRADEREXGeneralException(string strValue, LogMsgIds LogMsgId)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgId;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    /// </summary>
    public class WFUIAbstRowsetException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the WFUIAbstRowsetException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_NOLOOKUP.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public WFUIAbstRowsetException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// This method constructs the WFUIAbstRowsetException object. This
        /// method will set the LogMsgIds to the LogMsgId value indicated in the constructor.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">This is a message that is associated with this exception.</param>
        /// <param name="LogMsgId">This is the message ID desired for the exception.</param>
        public WFUIAbstRowsetException(string strValue, LogMsgIds LogMsgId)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgId;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    /// </summary>
    public class NullDataViewException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the NullDataViewException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_GENERAL.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        public NullDataViewException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_GENERAL;
        }

        /// <summary>
        /// This method constructs the NullDataViewException object. This
        /// method will set the LogMsgIds to the LogMsgId value indicated in the constructor.
        /// 
        /// Revision Tracking:
        ///     Initial Version
        /// </summary>
        /// <param name="strValue">This is a message that is associated with this exception.</param>
        /// <param name="LogMsgId">This is the message ID desired for the exception.</param>
        public NullDataViewException(string strValue, LogMsgIds LogMsgId)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgId;
        }
        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException,
    /// SectionEventHandlerException
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    /// </summary>
    public class SectionEventHandlerException : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the SectionEventHandlerException object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_GENERAL.
        /// </summary>
        public SectionEventHandlerException()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_GENERAL;
        }

        /// <summary>
        /// This method constructs the SectionEventHandlerException object with a message. 
        /// This method will set the LogMsgIds to LMSG_ID_POLSTG.
        /// </summary>
        /// <param name="strValue">Contains the message of the exception</param>
        public SectionEventHandlerException(string strValue)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_POLSTG;
        }

        #endregion
    }

    /// <summary>
    /// The inheritance hierarchy for DRADEREXException is as follows (maybe not complete): DRADEREXException,
    /// MsgHandleInitializeException, DBConnectException, MsgConstructException, SDACInitializeException,
    /// SDACConfigFileException, SDACDatabaseException, WFUIMapperException, CDACAbstractionException,
    /// DataDictionaryException, DRADEREXGeneralException, WFUIAbstRowsetException, NullDataViewException,
    /// SectionEventHandlerException, CancelOnLoadData
    /// 
    /// Revision Tracking:
    ///     Inherited from DRADEREXException class.
    /// </summary>
    public class CancelOnLoadData : DRADEREXException
    {
        #region Constructors
        /// <summary>
        /// This method constructs the CancelOnLoadData object with the default values.
        /// This method will set the LogMsgIds to LMSG_ID_GENERAL.
        /// </summary>
        public CancelOnLoadData()
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_GENERAL;
        }

        /// <summary>
        /// This method constructs the CancelOnLoadData object with a message. 
        /// This method will set the LogMsgIds to LMSG_ID_POLSTG.
        /// </summary>
        /// <param name="strValue">Contains the message of the exception</param>
        public CancelOnLoadData(string strValue)
            :
            base(strValue)
        {
            // Set the default values for the subclass's data members here.
            m_iMsgId = LogMsgIds.LMSG_ID_POLSTG;
        }

        #endregion
    }
}

namespace CyvoLin.Components.Global
{
	/// <summary>
    /// This class is used to support certificates.
	/// </summary>
	public class CertConstants
	{
        #region Constants

        /// <summary>
        /// This is the maximum number of policies that can be associated with 
        /// a certificate.
        /// </summary>
        public const int iMAX_POLICY_COUNT = 9;

        /// <summary>
        /// This is the generic forms number for Trailer Interchange Agreement.
        /// </summary>
        public const string strCERT_TRAILER_INTERCHANGE_FORMNO = "22";

        /// <summary>
        /// This is the generic forms number for Vehicle Equipment.
        /// </summary>
        public const string strCERT_VEHICLE_EQUIPMENT_FORMNO = "23";

        /// <summary>
        /// This is the generic forms number for Property Damage.
        /// </summary>
        public const string strCERT_PROP_FORMNO = "24";

        /// <summary>
        /// This is the generic forms number for Liability.
        /// </summary>
        public const string strCERT_LIABILITY_FORMNO = "25";

        /// <summary>
        /// This is the generic forms number for Garage.
        /// </summary>
        public const string strCERT_GARAGE_FORMNO = "30";

        #endregion

        #region Constructor

        /// <summary>
        /// This is the private constructor for this class.  There is no 
        /// reason to instantiate this class.
        /// </summary>
        private CertConstants()
        {
        }

        #endregion
    }
}

namespace CyvoLin.Components.Global
{
	/// <summary>
	/// Fixed identifiers and description texts used for record check-out. The private constructor
	/// below means the class is used only through its constants.
	/// </summary>
	public class CheckOutConstants
	{
        #region Constants
        /// <summary>
        /// Fixed identifier used when no specific record ID applies. It is a const, so its value is
        /// compiled into every caller, and callers must be rebuilt if it ever changes.
        /// </summary>
        public const string strCKOUT_DEFAULT_RECID = "A8DD2F0D-F37F-46FF-A474-646DDB287979";

        #region Store Transactions Constants
        /// <summary>
        /// This is the ID used in the StoreTransactions handler to indicate the 
        /// Workstation ID of the machine holding the license.
        /// </summary>
        public const string strSTORETRANSACTIONS_WS_ID = "F0009883-77AA-4280-99C6-ED4662D11BBD";
        #endregion

        #region Check Out Description Constants
        /// <summary>
        /// Each description below names an area of the program for a check-out. These strings are
        /// compared and shown as they are written, so changing the wording or case changes which
        /// value callers see.
        /// </summary>
        public const string strCKOUT_DESC_AGENCYSETUP = "Agency Setup";
        public const string strCKOUT_DESC_BANKADJUST = "Bank Adjustments";
        public const string strCKOUT_DESC_BANKDEPOSIT = "Bank Deposit";
        public const string strCKOUT_DESC_BANKSEC = "Bank Security";
        public const string strCKOUT_DESC_BANKSETUP = "Bank Setup";
        public const string strCKOUT_DESC_BR = "Bank Reconciliation";
        public const string strCKOUT_DESC_BROKERSETUP = "Broker Setup";
        public const string strCKOUT_DESC_BROKERSTMT = "Broker Statement";
        public const string strCKOUT_DESC_BUSINESSUNITASSIGNMENT = "Business Unit Assignment";
        public const string strCKOUT_DESC_CD = "Cash Disbursement";
        public const string strCKOUT_DESC_CHKPRN = "Check Printing";
        public const string strCKOUT_DESC_COMPANYSETUP = "Company Setup";
        public const string strCKOUT_DESC_CR = "Cash Receipt";
        public const string strCKOUT_DESC_CUSTOMERSETUP = "Customer Setup";
        public const string strCKOUT_DESC_CUSTSTMT = "Customer Statement";
        public const string strCKOUT_DESC_DB = "Direct Bill Statement";
        public const string strCKOUT_DESC_DBE = "Direct Bill Entry";
        /// <summary>
        /// The slash is part of the text and is not a path separator.
        /// </summary>
        public const string strCKOUT_DESC_DELETEPURGE = "Delete/Purge";
        public const string strCKOUT_DESC_DNL = "Download";
        /// <summary>
        /// The shared prefix with strCKOUT_DESC_DNL ends at the name only. The text itself is
        /// separate from "Download".
        /// </summary>
        public const string strCKOUT_DESC_DNL_SEQMAN = "Sequence Manager";
        public const string strCKOUT_DESC_DP = "Daily Process";
        public const string strCKOUT_DESC_EMPLOYEESETUP = "Employee Setup";
        public const string strCKOUT_DESC_FYE = "Fiscal Year End";
        public const string strCKOUT_DESC_GLOBALCHANGEPERS = "Global Change Personnel";
        public const string strCKOUT_DESC_INTERBANKTRANSFER = "Interbank Transfer";
        public const string strCKOUT_DESC_JE = "Journal Entry";
        public const string strCKOUT_DESC_PAYVENDOR = "Pay Vendor";
        public const string strCKOUT_DESC_POL_OPENSUBMIS = "Open Submission";
        public const string strCKOUT_DESC_POL_OPENTRAN = "Open Policy";
        public const string strCKOUT_DESC_POL_RATING = "Link Integration";
        public const string strCKOUT_DESC_RECEIPTVOID = "Receipt Void";
        public const string strCKOUT_DESC_RUNCAMPAIGN = "Campaign Processing";
        public const string strCKOUT_DESC_SECURITYGROUPSETUP = "Security Group Setup";
        public const string strCKOUT_DESC_SUBMISSIONGROUP = "Submission Group";
        /// <summary>
        /// The three "Pay Statement" descriptions share a suffix after " - " and differ only in the
        /// part before the dash.
        /// </summary>
        public const string strCKOUT_DESC_STMT_CD = "Cash Disbursement - Pay Statement";
        public const string strCKOUT_DESC_STMT_CR = "Cash Receipt - Pay Statement";
        public const string strCKOUT_DESC_STMT_JE = "Journal Entry - Pay Statement";
        public const string strCKOUT_DESC_STMT_PAYCO = "Pay Company";
        public const string strCKOUT_DESC_STMT_PAYCOMM = "Pay Commission";
        public const string strCKOUT_DESC_TARGETLISTS = "Target Lists";
        /// <summary>
        /// Different from strCKOUT_DESC_TARGETLISTS, so the two can be told apart as separate
        /// check-out areas.
        /// </summary>
        public const string strCKOUT_DESC_TARGETLISTSUPDATE = "Target Lists - Update Records";
        public const string strCKOUT_DESC_TRANSFER = "Transfer Process";
        public const string strCKOUT_DESC_VENDORSETUP = "Vendor Setup";
        public const string strCKOUT_DESC_VENDORINVOICE = "Vendor Invoice";
        public const string strCKOUT_DESC_VOIDCHECKNUMBERS = "Void Check Numbers";
        public const string strCKOUT_DESC_CUSTOMIZEUSERCENTER = "Customize User Center";
        public const string strCKOUT_DESC_LINKEDITOR = "Link Editor";
        public const string strCKOUT_DESC_MESSAGEEDITOR = "Message Editor";
        public const string strCKOUT_DESC_LEADLISTADMIN = "Leadlist Admin";
        /// <summary>
        /// The shortened wording is part of the value and has to be matched exactly.
        /// </summary>
        public const string strCKOUT_DESC_LEADLISTDEFINE = "Leadlist Template Def";
        public const string strCKOUT_DESC_LEADLISTPREVIEW = "Leadlist Preview";
        public const string strCKOUT_DESC_LEADLISTMAINT = "Leadlist Maint";
        public const string strCKOUT_DESC_CAMPAIGN = "Campaign";
        public const string strCKOUT_DESC_CAMPAIGNPARTICIPANT = "Campaign Participant";
        public const string strCKOUT_DESC_RENEWALLISTPOLICY = "Renewal List Policy";
        public const string strCKOUT_DESC_CUSTOMMERGEMAPPING = "Custom Merge Mapping";
        public const string strCKOUT_DESC_REFGROUPSETUP = "Ref Group Setup";
        public const string strCKOUT_DESC_BANKDEPOSITIMPORT = "Bank Deposit Import";
        #endregion
        
        #endregion

        #region Constructors
        /// <summary>
        /// The private constructor stops instances from being created, because every member is a
        /// const.
        /// </summary>
        private CheckOutConstants()
        {
        }
        #endregion
    }
}
