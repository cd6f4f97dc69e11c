using System;
using System.Linq;
using System.Data;
using System.Collections;
using System.Collections.Generic;

namespace CyvoLin.Components.ClientUtilities.CommonUtil
{
	/// <summary>
	/// Used to munge DateTime for Web Service Calls
	/// </summary>
	public class DateColInfo
	{
		public System.Data.DataColumn OrigCol { get; set; }
		public System.Data.DataColumn NewCol { get; set; }

		public DateColInfo(System.Data.DataColumn oOrigCol, System.Data.DataColumn oNewCol)
		{
			NewCol = oNewCol;
			OrigCol = oOrigCol;
		}
	}

	public class DateTimeMunger
	{
        public enum Direction { Sending, Receiving };

        /// <summary>
        /// Changes all of the local DateTimes into ticks for transport through the web services.
        /// and after the dataset has been recieved restores the local DateTimes.
        /// </summary>
        static public void Munge(DataSet oDSet, Direction eDirection)
        {
            // Sending moves each DateTime value into its LDT_ long column as ticks and clears the
            // date column. Receiving rebuilds the dates from those ticks. A null data set is
            // ignored.
            if (oDSet == null)
            {
                return;
            }

            // have to disable constraint enforcement, so we can alter the data.
            if (Direction.Sending == eDirection)
            {
                // Clearing date columns to DBNull could break non-null or key constraints, so they
                // stay off until a Receiving call turns them back on.
                oDSet.EnforceConstraints = false;
            }

            bool fUnchanged;
            bool fDeleted;
            ArrayList aoDateCols = new ArrayList();
            foreach (DataTable oTable in oDSet.Tables)
            {
                // The list is cleared and refilled for each table, and any missing LDT_ columns
                // are added to the table here.
                FindColumnsToMunge(oTable, aoDateCols);
                if (aoDateCols.Count > 0)
                {
                    foreach (DataRow oRow in oTable.Rows)
                    {
                        if (DataRowState.Deleted == oRow.RowState)
                        {
                            // this has to re-indexed with the orig row, or it gets all messed up.
                            // reject the changes

                            fDeleted = true;
                            // A deleted row's values cannot be written, so its original values are
                            // restored first. The row is deleted again after munging.
                            oRow.RejectChanges();

                            // set to avoid redundency later
                            fUnchanged = false;
                        }
                        else
                        {
                            // save the state, so we can restore it at the end
                            fUnchanged = (oRow.RowState == DataRowState.Unchanged);
                            // Records whether the row had no pending edits, so the munged values
                            // can be accepted and the row still reads as unchanged.
                            fDeleted = false;
                        }
                        foreach (DateColInfo oCols in aoDateCols)
                        {
                            switch (eDirection)
                            {
                                case Direction.Sending:
                                    if (oRow[oCols.OrigCol.Ordinal] != System.DBNull.Value)
                                    {
                                        // move to the LDT_ cols, and null out the orig cols.
									    oRow[oCols.NewCol.Ordinal] = ((DateTime)oRow[oCols.OrigCol.Ordinal]).Ticks;
									    // For example, one day after DateTime.MinValue goes out as
									    // 864000000000 and the date column becomes DBNull.
									    oRow[oCols.OrigCol.Ordinal] = System.DBNull.Value;
                                    }
                                    else
                                    {
                                        oRow[oCols.NewCol.Ordinal] = System.DBNull.Value;
                                    }
                                    break;
                                case Direction.Receiving:
                                    // A null LDT_ value leaves the date column as it is. Rebuilt
                                    // values have Kind Unspecified.
                                    if (oRow[oCols.NewCol.Ordinal] != System.DBNull.Value)
                                    {
                                        // on the way back in, have to check for null values in the LDT_ cols
                                        oRow[oCols.OrigCol.Ordinal] = new DateTime((long)oRow[oCols.NewCol.Ordinal]);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Accepting hides the munging from change tracking for clean rows, and
                        // resets restored rows before they are deleted again.
                        if (fUnchanged || fDeleted)
                        {
                            // do this to eventually restore real dirty state to the
                            // dataset in the next step
                            oRow.AcceptChanges();
                        }
                        // The row returns to the Deleted state, with the munged values as its
                        // original version.
                        if (fDeleted)
                        {
                            // the row has to get deleted eventually, no matter what.
                            // this has been deferred due to the mungeing step that
                            // will be skipped because the row was in the Deleted state when this
                            // is being processed.
                            oRow.Delete();
                        }
                    }
                }
            }

            if (Direction.Receiving == eDirection)
            {
                // Constraints are enforced again only after every row has its dates back. This
                // throws if the data breaks any constraint.
                oDSet.EnforceConstraints = true;
            }
        }

		/// <summary>
		/// Sending only: switches UnspecifiedLocal DateTime columns to Unspecified and adds
		/// matching LDT_ long columns. Munge later finds these by name instead of adding new ones.
		/// </summary>
		public static void SetDateTimeModeToUnspecifiedState(DataSet oDSet, Direction eDirection)
        {
            if (oDSet == null || eDirection == DateTimeMunger.Direction.Receiving)
            {
                return;
            }

            foreach (DataTable oTable in oDSet.Tables)
            {
                List<DataColumn> aoNewDateCols = new List<DataColumn>();
                foreach (DataColumn oColumn in oTable.Columns)
                {
                    if (oColumn.DataType == typeof(DateTime) && oColumn.DateTimeMode == DataSetDateTime.UnspecifiedLocal)
                    {
                        oColumn.DateTimeMode = DataSetDateTime.Unspecified;

                        // get the data type and add another column
                        DataColumn oNewCol = new DataColumn("LDT_" + oColumn.ColumnName, typeof(long));
                        aoNewDateCols.Add(oNewCol);
                    }
                }
                if (aoNewDateCols.Any())
                {
                    // The columns are added after the loop so the collection is not changed while
                    // it is being enumerated.
                    oTable.Columns.AddRange(aoNewDateCols.ToArray());
                }
            }
        }

        static private void FindColumnsToMunge(DataTable oTable, ArrayList aoDateCols)
        {
            aoDateCols.Clear();
            ArrayList oNewColList = new ArrayList();
            foreach (DataColumn oColumn in oTable.Columns)
            {
                // Every DateTime column is munged, whatever its DateTimeMode.
                if (oColumn.DataType == typeof(DateTime))
                {
                    // get the data type and add another column
                    string strName = string.Format("LDT_{0}", oColumn.ColumnName);
                    // An existing LDT_ column is reused, so repeated calls never add a duplicate.
                    DataColumn oNewCol = oTable.Columns[strName];
                    if (oNewCol == null)
                    {
                        oNewCol = new DataColumn(strName, typeof(long));

                        // will have to add these later because of name mangling in the enumeration
                        oNewColList.Add(oNewCol);
                    }

                    // build the pair of columns to be copies.
                    DateColInfo oDateCols = new DateColInfo(oColumn, oNewCol);
                    aoDateCols.Add(oDateCols);
                }
            }
            if (oNewColList.Count > 0)
            {
                oTable.Columns.AddRange((DataColumn[])oNewColList.ToArray(typeof(DataColumn)));
            }
        }
	}
}
