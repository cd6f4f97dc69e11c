using System;
using System.Collections;

/// <summary>
/// Class to abstract the data the user has selected to transfer.
/// </summary>
public class DPQuery
{
	/// <summary>
	/// Marks a query with no parent. Any other negative parent index is rejected by the
	/// constructor.
	/// </summary>
	public const int ROOT_PARENT = -1;

	/// <summary>
	/// Null means the query has no name. The constructor and the Name setter both turn an empty
	/// string into null, so this field is never empty.
	/// </summary>
	private string		m_strName;
	/// <summary>
	/// Names the stored procedure the query is based on. The constructor rejects null or empty, and
	/// there is no setter, so this field always holds a non-empty value.
	/// </summary>
	private string		m_strRowset;
	private int			m_iParent = -1;
	private string[]	m_astrParams;
	private string		m_strParentColumn;
	private string		m_strChildColumn;
	
	public DPQuery(string strName, string strRowset, int iParentIndex, string[] astrParams, string strParentColumn, string strChildColumn)
	{
		//default name is null, but we don't want empty string
		if (strName != null && strName == String.Empty)
			m_strName = null;
		else
			m_strName = strName;

		//parameter check
		if (strRowset == null || strRowset == String.Empty)
			throw new System.ArgumentException("Attempt to create a Data Porter query object with \na null or empty rowset.  This parameter must identify \nthe stored procedure that this query is based on.", "strRowset");

		// The rowset is checked before any other argument, so an empty rowset is reported ahead of
		// a bad parent index.
		m_strRowset = strRowset;

		// Valid parent indexes are ROOT_PARENT (-1) and zero or above. For example, -2 throws but
		// 0 does not.
		if (iParentIndex < 0 && iParentIndex != ROOT_PARENT)
			throw new System.ArgumentException("Attempt to create a DataPorter query object with \nan invalid parent index.  This parameter identifies \nthe parent of this query, and if there is no parent, \nthen DPQuery.ROOT_PARENT should be used.", "iParentIndex");
		m_iParent = iParentIndex;
 
		// The caller's array is kept as given, so later changes to it show through Params. Null is
		// accepted.
		m_astrParams = astrParams;

		//default name is null, but we don't want empty string
		if (strParentColumn != null && strParentColumn == String.Empty)
			m_strParentColumn = null;
		else
			m_strParentColumn = strParentColumn;

		//default name is null, but we don't want empty string
		if (strChildColumn != null && strChildColumn == String.Empty)
			m_strChildColumn = null;
		else
			m_strChildColumn = strChildColumn;
	}

	public String Name
	{
		get { return m_strName;  }
		// Stores an empty name as null, the same way the constructor does.
		set 
		{
			//default name is null, but we don't want empty string
			if (value != null && value == String.Empty)
				m_strName = null;
			else
				m_strName = value;

		}
	}

	public String Rowset
	{
		get { return m_strRowset; }
	}

	/// <summary>
	/// An index into the owning DPAbstraction. Inserting or removing items shifts positions, so
	/// callers must update this when they do.
	/// </summary>
	public int ParentIndex
	{
		get { return m_iParent; }
		set { m_iParent = value; }
	}

	public String[] Params
	{
		get { return m_astrParams; }
	}
}

/// <summary>
/// Collection used to abstract the data to transfer from the rest of the application
/// </summary>
public class DPAbstraction : System.Collections.CollectionBase
{
	/// <summary>
	/// Default constructor.
	/// </summary>
	public DPAbstraction()
	{
	}

	/// <summary>
	/// Adds a single object item to the end of the abstraction.
	/// </summary>
	/// <param name="oQuery">The DPQuery object to be added to the end of the abstraction.</param>
	public void Add( DPQuery oQuery )
	{
		// Items go on in call order. Duplicates and nulls are not checked for.
		List.Add( oQuery );
	}

	/// <summary>
	/// Appends an array of objects to this container.
	/// </summary>
	/// <param name="aoQuery">An array of DPQuery objects to be added to the abstraction.  </param>
	/// <remarks>
	/// When adding objects to an abstraction remember to change the ParentIndex properties 
	/// of the objects to point to their correct parent.
	/// </remarks>
	public void AddRange( DPQuery[] aoQuery )
	{				 
		// Items are added one at a time, so items added before a failure stay in the collection. A
		// null array throws before anything is added.
		foreach( DPQuery o in aoQuery )
		{
			this.Add( o );
		}
	}

	/// <summary>
	/// Insert an item into the collection at an arbitrary position.
	/// </summary>
	/// <param name="index">The position in the abstraction to insert the new object.  Must be greater than or equal to 0 and less than or equal the size of the collection.</param>
	/// <param name="oQuery">The DPQuery object to be added to the end of the abstraction.</param>
	public void Insert( int index, DPQuery oQuery )
	{
		// The index may equal Count, which appends. Existing ParentIndex values are not adjusted.
		List.Insert( index, oQuery );
	}

	/// <summary>
	/// Returns true if the abstraction contains an object.
	/// </summary>
	/// <param name="oQuery">The object to be checked for in the container.</param>
	/// <returns>True if the abstraction contains the object, false if it does not.</returns>
	public bool Contains( DPQuery oQuery )
	{
		// The check uses the list's equality test. DPQuery does not override Equals, so this
		// matches the same instance.
		return List.Contains( oQuery );
	}

	/// <summary>
	/// Removes the first instance of an object in the abstraction.
	/// </summary>
	/// <param name="oQuery">The DPQuery object to be removed from the abstraction.</param>
	public void Remove( DPQuery oQuery )
	{
		//remove the object
		List.Remove( oQuery );		
	}

	/// <summary>
	/// Converts the DPAbstraction to an array of DPQuery objects.
	/// </summary>
	/// <returns>An array of DPQuery objects.</returns>
	public DPQuery[] ToArray()
	{
		// The result is sized to the current Count, so an empty collection gives a zero-length
		// array, not null.
		DPQuery[] aoQuery = new DPQuery[List.Count];

		for( int iTemp = 0; iTemp < List.Count; iTemp++ )
		{
			// The cast succeeds because Add and Insert only accept DPQuery.
			aoQuery[iTemp] = (DPQuery)List[iTemp];
		}

		return aoQuery;
	}
}
