/*
 * Defines strongly typed tables, rows and event-argument classes for the DataList1, GroupList2 and
 * DataGroups2 tables of the JALLENIXConfSettings data set. Each table builds its columns and key
 * constraint in InitClass, keeps them in private fields, and rebinds those fields by name in
 * InitVars after cloning. Rows are always created through NewRowFromBuilder, so row properties can
 * cast straight to the typed classes and read columns through the table's cached fields. Parent
 * and child links are made by copying a key value from the parent row into a hidden foreign-key
 * column, then resolved by relation name ("AddressSettings1_DataList1", "GroupList1_GroupList2",
 * "GroupList2_DataGroups2", "GroupList2_GroupList3"). Each On* override raises the base DataTable
 * event first and then a typed event that carries the typed row and the DataRowAction.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace JALLENIX.Tools.LocalConfTool
{
    public partial class JALLENIXConfSettings : DataSet
    {
        public partial class DataList1DataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Creates, fills and attaches a DataList1 row in one call; the value array follows the
            /// column order set in InitClass (Value, Lable, AddressSettings1_Id). A null parent
            /// makes the indexer throw NullReferenceException before anything is added, so the
            /// table is left unchanged.
            /// </summary>
            public DataList1Row AddDataList1Row(string Value, string Lable, AddressSettings1Row parentAddressSettings1RowByAddressSettings1_DataList1)
            {
                // NewRow goes through NewRowFromBuilder, which is why this cast to DataList1Row
                // cannot fail; the row is still detached at this point.
                DataList1Row row = (DataList1Row) this.NewRow();
                // The third item is the value at ordinal 22 of the parent row, stored as the
                // foreign key that the AddressSettings1_DataList1 relation matches on. A null
                // Value or Lable is skipped by the ItemArray setter, leaving DBNull, and the
                // not-null rules then make Rows.Add throw.
                row.ItemArray = new object[] { Value, Lable, parentAddressSettings1RowByAddressSettings1_DataList1[22] };
                // Adding runs the column and constraint checks and raises RowChanging and
                // RowChanged with DataRowAction.Add, which also fires the typed events below.
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Enumerates the underlying DataRowCollection, so foreach over the table yields the
            /// rows as plain objects that callers cast to DataList1Row.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The base clone is produced through CreateInstance, so it can be cast to the typed
            /// table; InitVars then points the cached column fields at the columns the clone really
            /// holds.
            /// </summary>
            public override DataTable Clone()
            {
                JALLENIXConfSettings.DataList1DataTable table = (JALLENIXConfSettings.DataList1DataTable) base.Clone();
                table.InitVars();
                return table;
            }

            /// <summary>
            /// Called by the base class whenever it needs a fresh table of this type, as in Clone,
            /// so copies keep the typed class instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new JALLENIXConfSettings.DataList1DataTable();
            }

            /// <summary>
            /// Looks columns up by name; the DataColumnCollection indexer yields null for a missing
            /// name, so renaming a column in InitClass without changing it here leaves the field
            /// null and row accessors fail.
            /// </summary>
            internal void InitVars()
            {
                this.columnValue = base.Columns["Value"];
                this.columnLable = base.Columns["Lable"];
                this.columnAddressSettings1_Id = base.Columns["AddressSettings1_Id"];
            }

            /// <summary>
            /// Builds the schema once for a new table; the order of the Columns.Add calls sets the
            /// ordinals that AddDataList1Row's value array relies on.
            /// </summary>
            private void InitClass()
            {
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                // The key column is hidden from the element mapping and is filled only from the
                // parent row, never from a Value or Lable argument.
                this.columnAddressSettings1_Id = new DataColumn("AddressSettings1_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings1_Id);
                // Value and Lable are required, so a row missing either is rejected when it is
                // added or committed, and their getters can cast without a null check.
                this.columnValue.AllowDBNull = false;
                this.columnLable.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached typed row; its columns hold defaults until set, and it joins the
            /// table only after AddDataList1Row(row) or Rows.Add.
            /// </summary>
            public DataList1Row NewDataList1Row()
            {
                return (DataList1Row) this.NewRow();
            }

            /// <summary>
            /// Every NewRow call ends here, which makes DataList1Row the runtime type of each row
            /// in the table.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataList1Row(builder);
            }

            /// <summary>
            /// The base class uses this type when it builds row arrays, so arrays such as those
            /// from GetChildRows can be cast to DataList1Row[].
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(DataList1Row);
            }

            /// <summary>
            /// The base event is raised first; the typed event follows only when at least one
            /// handler is attached and wraps the same row and action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                // Calling the base method keeps subscribers of the ordinary RowChanged event
                // working alongside the typed one.
                base.OnRowChanged(e);
                if (this.dataList1RowChanged != null)
                {
                    this.dataList1RowChanged(this, new DataList1RowChangeEvent((DataList1Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Runs before a change is applied; an exception thrown by a handler propagates out of
            /// this method to the code that changed the row.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.dataList1RowChanging != null)
                {
                    this.dataList1RowChanging(this, new DataList1RowChangeEvent((DataList1Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Fired after deletion, when the row is marked deleted and its current values can no
            /// longer be read.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.dataList1RowDeleted != null)
                {
                    this.dataList1RowDeleted(this, new DataList1RowChangeEvent((DataList1Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Fired before deletion while the row's values are still readable.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.dataList1RowDeleting != null)
                {
                    this.dataList1RowDeleting(this, new DataList1RowChangeEvent((DataList1Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out of the collection at once rather than marking it
            /// deleted, so no deleted state is left for later change tracking.
            /// </summary>
            public void RemoveDataList1Row(DataList1Row row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this class's members instead of into
        /// them.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList1Row : DataRow
        {
            private JALLENIXConfSettings.DataList1DataTable tableDataList1;

            /// <summary>
            /// The builder attaches the row to its table, so base.Table is already set and its
            /// typed form is cached for the property accessors.
            /// </summary>
            internal DataList1Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataList1 = (JALLENIXConfSettings.DataList1DataTable) base.Table;
            }

            /// <summary>
            /// Reads and writes go through the table's cached ValueColumn field, so they depend on
            /// InitVars or InitClass having set it.
            /// </summary>
            public string Value
            {
                get
                {
                    // The direct cast throws InvalidCastException if the cell holds DBNull, which
                    // can happen on a new row read before Value is assigned.
                    return (string) base[this.tableDataList1.ValueColumn];
                }
                set
                {
                    base[this.tableDataList1.ValueColumn] = value;
                }
            }

            public string Lable
            {
                get
                {
                    return (string) base[this.tableDataList1.LableColumn];
                }
                set
                {
                    base[this.tableDataList1.LableColumn] = value;
                }
            }

            /// <summary>
            /// Resolves the parent through the named relation instead of reading
            /// AddressSettings1_Id, so it yields null when no parent row has a matching key.
            /// </summary>
            public JALLENIXConfSettings.AddressSettings1Row AddressSettings1Row
            {
                get
                {
                    // The relation is looked up by name on each access; setting the property
                    // copies the parent's key into this row through SetParentRow.
                    return (JALLENIXConfSettings.AddressSettings1Row) base.GetParentRow(base.Table.ParentRelations["AddressSettings1_DataList1"]);
                }
                set
                {
                    base.SetParentRow(value, base.Table.ParentRelations["AddressSettings1_DataList1"]);
                }
            }
        }

        /// <summary>
        /// Carries the typed row and the action for the four DataList1 row events; both values are
        /// fixed when the object is created.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList1RowChangeEvent : EventArgs
        {
            private DataList1Row eventRow;
            private DataRowAction eventAction;

            public DataList1RowChangeEvent(DataList1Row row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public DataList1Row Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Typed table for GroupList2 rows, which sit below GroupList1 rows and own DataGroups2 and
        /// GroupList3 child rows through named relations.
        /// </summary>
        [DebuggerStepThrough]
        public class GroupList2DataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// These fields cache the four columns so row accessors avoid name lookups; InitClass
            /// and InitVars are the only places that set them.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnComment;
            private DataColumn columnGroupList2_Id;
            private DataColumn columnGroupList1_Id;
            /// <summary>
            /// Backing delegates for the typed events; null means no handler is attached and the
            /// matching On* override skips raising.
            /// </summary>
            private GroupList2RowChangeEventHandler groupList2RowChanged;
            private GroupList2RowChangeEventHandler groupList2RowChanging;
            private GroupList2RowChangeEventHandler groupList2RowDeleted;
            private GroupList2RowChangeEventHandler groupList2RowDeleting;

            /// <summary>
            /// The parameterless constructor names the table "GroupList2" and builds its full
            /// schema.
            /// </summary>
            internal GroupList2DataTable() : base("GroupList2")
            {
                this.InitClass();
            }

            /// <summary>
            /// Copies table-level settings from an existing table without building any columns. The
            /// table must belong to a DataSet, otherwise reading table.DataSet throws
            /// NullReferenceException.
            /// </summary>
            internal GroupList2DataTable(DataTable table) : base(table.TableName)
            {
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source data set's values; otherwise the new table keeps its own.
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names rather than by object reference.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                // Prefix, MinimumCapacity and DisplayExpression are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Browsable(false) hides this row count from property grids; the value is read live
            /// from Rows.
            /// </summary>
            [Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Internal accessors hand the cached columns to GroupList2Row so its properties can
            /// index by column object.
            /// </summary>
            internal DataColumn NameColumn
            {
                get
                {
                    return this.columnName;
                }
            }

            internal DataColumn CommentColumn
            {
                get
                {
                    return this.columnComment;
                }
            }

            internal DataColumn GroupList2_IdColumn
            {
                get
                {
                    return this.columnGroupList2_Id;
                }
            }

            internal DataColumn GroupList1_IdColumn
            {
                get
                {
                    return this.columnGroupList1_Id;
                }
            }

            /// <summary>
            /// Casts the row at the given position; an out-of-range index makes the row collection
            /// throw IndexOutOfRangeException.
            /// </summary>
            public JALLENIXConfSettings.GroupList2Row this[int index]
            {
                get
                {
                    return (JALLENIXConfSettings.GroupList2Row) this.Rows[index];
                }
            }

            /// <summary>
            /// Typed event for committed changes; subscribers get a GroupList2RowChangeEvent
            /// instead of the base DataRowChangeEventArgs.
            /// </summary>
            public event JALLENIXConfSettings.GroupList2RowChangeEventHandler GroupList2RowChanged
            {
                // Synchronized locks on the table instance, so concurrent subscribe and
                // unsubscribe calls are serialized.
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    // Delegate.Combine returns a new multicast delegate; handlers run in the order
                    // they were added.
                    this.groupList2RowChanged = (JALLENIXConfSettings.GroupList2RowChangeEventHandler) Delegate.Combine(this.groupList2RowChanged, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    // Delegate.Remove drops the last matching handler and leaves the list
                    // unchanged when that handler is not present.
                    this.groupList2RowChanged = (JALLENIXConfSettings.GroupList2RowChangeEventHandler) Delegate.Remove(this.groupList2RowChanged, value);
                }
            }

            public event JALLENIXConfSettings.GroupList2RowChangeEventHandler GroupList2RowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    this.groupList2RowChanging = (JALLENIXConfSettings.GroupList2RowChangeEventHandler) Delegate.Combine(this.groupList2RowChanging, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    this.groupList2RowChanging = (JALLENIXConfSettings.GroupList2RowChangeEventHandler) Delegate.Remove(this.groupList2RowChanging, value);
                }
            }

            public event JALLENIXConfSettings.GroupList2RowChangeEventHandler GroupList2RowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    this.groupList2RowDeleted = (JALLENIXConfSettings.GroupList2RowChangeEventHandler) Delegate.Combine(this.groupList2RowDeleted, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    this.groupList2RowDeleted = (JALLENIXConfSettings.GroupList2RowChangeEventHandler) Delegate.Remove(this.groupList2RowDeleted, value);
                }
            }

            public event JALLENIXConfSettings.GroupList2RowChangeEventHandler GroupList2RowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    this.groupList2RowDeleting = (JALLENIXConfSettings.GroupList2RowChangeEventHandler) Delegate.Combine(this.groupList2RowDeleting, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    this.groupList2RowDeleting = (JALLENIXConfSettings.GroupList2RowChangeEventHandler) Delegate.Remove(this.groupList2RowDeleting, value);
                }
            }

            /// <summary>
            /// Adds a row made by NewGroupList2Row; a row that already belongs to a table is
            /// rejected by Rows.Add with an exception.
            /// </summary>
            public void AddGroupList2Row(GroupList2Row row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The array follows the column order Name, Comment, GroupList2_Id, GroupList1_Id, and
            /// the parent's value at ordinal 2 becomes the GroupList1_Id foreign key.
            /// </summary>
            public GroupList2Row AddGroupList2Row(string Name, string Comment, GroupList1Row parentGroupList1RowByGroupList1_GroupList2)
            {
                GroupList2Row row = (GroupList2Row) this.NewRow();
                // The null in third position is skipped by the ItemArray setter, so the
                // auto-increment id assigned in NewRow stays. With the default seed 0 and step 1
                // the first row gets GroupList2_Id 0 and the second 1. A null Name or Comment is
                // skipped as well, leaving DBNull, and Rows.Add then throws because both are
                // required.
                row.ItemArray = new object[] { Name, Comment, null, parentGroupList1RowByGroupList1_GroupList2[2] };
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Same enumeration as the other typed tables; items are GroupList2Row instances typed
            /// as object.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars on the copy rebinds the four column fields by name to the copy's own
            /// columns.
            /// </summary>
            public override DataTable Clone()
            {
                JALLENIXConfSettings.GroupList2DataTable table = (JALLENIXConfSettings.GroupList2DataTable) base.Clone();
                table.InitVars();
                return table;
            }

            /// <summary>
            /// Ensures base-class operations that make new tables produce a GroupList2DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new JALLENIXConfSettings.GroupList2DataTable();
            }

            /// <summary>
            /// Name-based rebinding; each name must match the one used in InitClass exactly.
            /// </summary>
            internal void InitVars()
            {
                this.columnName = base.Columns["Name"];
                this.columnComment = base.Columns["Comment"];
                this.columnGroupList2_Id = base.Columns["GroupList2_Id"];
                this.columnGroupList1_Id = base.Columns["GroupList1_Id"];
            }

            /// <summary>
            /// Builds the columns in ordinal order and makes GroupList2_Id the primary key; ordinal
            /// 2 is the key that child tables copy from this table.
            /// </summary>
            private void InitClass()
            {
                // Name and Comment are the only columns written as XML elements; the two id
                // columns are hidden.
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                // GroupList2_Id is this row's own key and the value that DataGroups2 and
                // GroupList3 rows point to.
                this.columnGroupList2_Id = new DataColumn("GroupList2_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList2_Id);
                this.columnGroupList1_Id = new DataColumn("GroupList1_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList1_Id);
                // The final true argument makes this unique constraint the table's primary key, so
                // duplicate GroupList2_Id values are rejected.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnGroupList2_Id }, true));
                // Both text columns are required, which is why the Name and Comment getters cast
                // without a null check.
                this.columnName.AllowDBNull = false;
                this.columnComment.AllowDBNull = false;
                // Auto-increment fills the key in NewRow, so callers never have to choose an id
                // and AddGroupList2Row passes null for it.
                this.columnGroupList2_Id.AutoIncrement = true;
                this.columnGroupList2_Id.AllowDBNull = false;
                this.columnGroupList2_Id.Unique = true;
            }

            /// <summary>
            /// Returns a detached row with its id already assigned but with Name and Comment still
            /// DBNull until set.
            /// </summary>
            public JALLENIXConfSettings.GroupList2Row NewGroupList2Row()
            {
                return (JALLENIXConfSettings.GroupList2Row) this.NewRow();
            }

            /// <summary>
            /// Guarantees every row created by this table is a GroupList2Row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new JALLENIXConfSettings.GroupList2Row(builder);
            }

            /// <summary>
            /// Lets the base class build GroupList2Row arrays, which keeps casts of child-row and
            /// selection results valid.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(JALLENIXConfSettings.GroupList2Row);
            }

            /// <summary>
            /// Base event first, then the typed event when handlers exist; both see the same row
            /// and action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.groupList2RowChanged != null)
                {
                    this.groupList2RowChanged(this, new JALLENIXConfSettings.GroupList2RowChangeEvent((JALLENIXConfSettings.GroupList2Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised before a proposed change is applied; a handler exception reaches the caller
            /// that made the change.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.groupList2RowChanging != null)
                {
                    this.groupList2RowChanging(this, new JALLENIXConfSettings.GroupList2RowChangeEvent((JALLENIXConfSettings.GroupList2Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised after a row is marked deleted.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.groupList2RowDeleted != null)
                {
                    this.groupList2RowDeleted(this, new JALLENIXConfSettings.GroupList2RowChangeEvent((JALLENIXConfSettings.GroupList2Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised while a row about to be deleted can still be read.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.groupList2RowDeleting != null)
                {
                    this.groupList2RowDeleting(this, new JALLENIXConfSettings.GroupList2RowChangeEvent((JALLENIXConfSettings.GroupList2Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Detaches the row at once instead of marking it deleted.
            /// </summary>
            public void RemoveGroupList2Row(JALLENIXConfSettings.GroupList2Row row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed row over a GroupList2 record, with navigation to its parent GroupList1 row and its
        /// child rows.
        /// </summary>
        [DebuggerStepThrough]
        public class GroupList2Row : DataRow
        {
            private JALLENIXConfSettings.GroupList2DataTable tableGroupList2;

            /// <summary>
            /// Caches the owning typed table so property accessors reach its column fields
            /// directly.
            /// </summary>
            internal GroupList2Row(DataRowBuilder rb) : base(rb)
            {
                this.tableGroupList2 = (JALLENIXConfSettings.GroupList2DataTable) base.Table;
            }

            /// <summary>
            /// Name is required by the schema, but a detached row read before Name is set holds
            /// DBNull.
            /// </summary>
            public string Name
            {
                get
                {
                    // The cast throws InvalidCastException on DBNull; there is no fallback here,
                    // unlike some DataGroups2Row getters.
                    return (string) base[this.tableGroupList2.NameColumn];
                }
                set
                {
                    base[this.tableGroupList2.NameColumn] = value;
                }
            }

            public string Comment
            {
                get
                {
                    return (string) base[this.tableGroupList2.CommentColumn];
                }
                set
                {
                    base[this.tableGroupList2.CommentColumn] = value;
                }
            }

            /// <summary>
            /// Resolves the parent through the GroupList1_GroupList2 relation, and yields null when
            /// no GroupList1 row has a matching key.
            /// </summary>
            public JALLENIXConfSettings.GroupList1Row GroupList1Row
            {
                get
                {
                    // The relation is looked up by name on every access, so the data set must
                    // define a relation with exactly this name.
                    return (JALLENIXConfSettings.GroupList1Row) base.GetParentRow(base.Table.ParentRelations["GroupList1_GroupList2"]);
                }
                set
                {
                    base.SetParentRow(value, base.Table.ParentRelations["GroupList1_GroupList2"]);
                }
            }

            /// <summary>
            /// Returns the DataGroups2 rows whose GroupList2_Id equals this row's key; an empty
            /// array means no children, never null.
            /// </summary>
            public JALLENIXConfSettings.DataGroups2Row[] GetDataGroups2Rows()
            {
                return (JALLENIXConfSettings.DataGroups2Row[]) base.GetChildRows(base.Table.ChildRelations["GroupList2_DataGroups2"]);
            }

            /// <summary>
            /// Same lookup through the GroupList2_GroupList3 relation; the array's element type
            /// comes from the child table's GetRowType.
            /// </summary>
            public JALLENIXConfSettings.GroupList3Row[] GetGroupList3Rows()
            {
                return (JALLENIXConfSettings.GroupList3Row[]) base.GetChildRows(base.Table.ChildRelations["GroupList2_GroupList3"]);
            }
        }

        /// <summary>
        /// Event arguments pairing a GroupList2Row with the action that triggered the event; both
        /// are read-only after construction.
        /// </summary>
        [DebuggerStepThrough]
        public class GroupList2RowChangeEvent : EventArgs
        {
            private JALLENIXConfSettings.GroupList2Row eventRow;
            private DataRowAction eventAction;

            public GroupList2RowChangeEvent(JALLENIXConfSettings.GroupList2Row row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public JALLENIXConfSettings.GroupList2Row Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Typed table for DataGroups2 rows, each a child of one GroupList2 row, carrying text,
        /// flag, numeric range and layout settings.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroups2DataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Cached column objects in schema order; InitClass creates them and InitVars rebinds
            /// them after a clone.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnComment;
            private DataColumn columnAllDataEdit;
            private DataColumn columnCommentPanelHeight;
            private DataColumn columnMinimum;
            private DataColumn columnMaximum;
            private DataColumn columnScale;
            private DataColumn columnLayOutDataWidth;
            private DataColumn columnLayOutLableWidth;
            private DataColumn columnLayOutLableTextAlign;
            private DataColumn columnBaseAddress;
            private DataColumn columnAddressListName;
            private DataColumn columnDataGroups2_Id;
            private DataColumn columnGroupList2_Id;
            /// <summary>
            /// Typed event delegates; null means no subscriber and the raise step is skipped.
            /// </summary>
            private DataGroups2RowChangeEventHandler dataGroups2RowChanged;
            private DataGroups2RowChangeEventHandler dataGroups2RowChanging;
            private DataGroups2RowChangeEventHandler dataGroups2RowDeleted;
            private DataGroups2RowChangeEventHandler dataGroups2RowDeleting;

            /// <summary>
            /// Builds the "DataGroups2" schema with its fourteen columns and primary key.
            /// </summary>
            internal DataGroups2DataTable() : base("DataGroups2")
            {
                this.InitClass();
            }

            /// <summary>
            /// Copies only table-level settings; the source must belong to a DataSet or the DataSet
            /// comparisons throw NullReferenceException.
            /// </summary>
            internal DataGroups2DataTable(DataTable table) : base(table.TableName)
            {
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Live row count, hidden from property grids.
            /// </summary>
            [Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Internal column accessors used by DataGroups2Row; each returns the field set by
            /// InitClass or InitVars.
            /// </summary>
            internal DataColumn NameColumn
            {
                get
                {
                    return this.columnName;
                }
            }

            internal DataColumn CommentColumn
            {
                get
                {
                    return this.columnComment;
                }
            }

            internal DataColumn AllDataEditColumn
            {
                get
                {
                    return this.columnAllDataEdit;
                }
            }

            internal DataColumn CommentPanelHeightColumn
            {
                get
                {
                    return this.columnCommentPanelHeight;
                }
            }

            internal DataColumn MinimumColumn
            {
                get
                {
                    return this.columnMinimum;
                }
            }

            internal DataColumn MaximumColumn
            {
                get
                {
                    return this.columnMaximum;
                }
            }

            internal DataColumn ScaleColumn
            {
                get
                {
                    return this.columnScale;
                }
            }

            internal DataColumn LayOutDataWidthColumn
            {
                get
                {
                    return this.columnLayOutDataWidth;
                }
            }

            internal DataColumn LayOutLableWidthColumn
            {
                get
                {
                    return this.columnLayOutLableWidth;
                }
            }

            internal DataColumn LayOutLableTextAlignColumn
            {
                get
                {
                    return this.columnLayOutLableTextAlign;
                }
            }

            internal DataColumn BaseAddressColumn
            {
                get
                {
                    return this.columnBaseAddress;
                }
            }

            internal DataColumn AddressListNameColumn
            {
                get
                {
                    return this.columnAddressListName;
                }
            }

            internal DataColumn DataGroups2_IdColumn
            {
                get
                {
                    return this.columnDataGroups2_Id;
                }
            }

            internal DataColumn GroupList2_IdColumn
            {
                get
                {
                    return this.columnGroupList2_Id;
                }
            }

            /// <summary>
            /// Typed indexer over Rows; an invalid index throws IndexOutOfRangeException.
            /// </summary>
            public JALLENIXConfSettings.DataGroups2Row this[int index]
            {
                get
                {
                    return (JALLENIXConfSettings.DataGroups2Row) this.Rows[index];
                }
            }

            /// <summary>
            /// Typed event accessors are synchronized on the table instance, like the GroupList2
            /// ones.
            /// </summary>
            public event JALLENIXConfSettings.DataGroups2RowChangeEventHandler DataGroups2RowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    this.dataGroups2RowChanged = (JALLENIXConfSettings.DataGroups2RowChangeEventHandler) Delegate.Combine(this.dataGroups2RowChanged, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    this.dataGroups2RowChanged = (JALLENIXConfSettings.DataGroups2RowChangeEventHandler) Delegate.Remove(this.dataGroups2RowChanged, value);
                }
            }

            public event JALLENIXConfSettings.DataGroups2RowChangeEventHandler DataGroups2RowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    this.dataGroups2RowChanging = (JALLENIXConfSettings.DataGroups2RowChangeEventHandler) Delegate.Combine(this.dataGroups2RowChanging, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    this.dataGroups2RowChanging = (JALLENIXConfSettings.DataGroups2RowChangeEventHandler) Delegate.Remove(this.dataGroups2RowChanging, value);
                }
            }

            public event JALLENIXConfSettings.DataGroups2RowChangeEventHandler DataGroups2RowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    this.dataGroups2RowDeleted = (JALLENIXConfSettings.DataGroups2RowChangeEventHandler) Delegate.Combine(this.dataGroups2RowDeleted, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    this.dataGroups2RowDeleted = (JALLENIXConfSettings.DataGroups2RowChangeEventHandler) Delegate.Remove(this.dataGroups2RowDeleted, value);
                }
            }

            public event JALLENIXConfSettings.DataGroups2RowChangeEventHandler DataGroups2RowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    this.dataGroups2RowDeleting = (JALLENIXConfSettings.DataGroups2RowChangeEventHandler) Delegate.Combine(this.dataGroups2RowDeleting, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    this.dataGroups2RowDeleting = (JALLENIXConfSettings.DataGroups2RowChangeEventHandler) Delegate.Remove(this.dataGroups2RowDeleting, value);
                }
            }

            /// <summary>
            /// Adds a prepared row; not-null rules for Name and AllDataEdit are checked at this
            /// point.
            /// </summary>
            public void AddDataGroups2Row(DataGroups2Row row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Takes value-typed numbers and a bool, so rows made here always have the numeric
            /// columns filled and never fall back to the getter defaults.
            /// </summary>
            public DataGroups2Row AddDataGroups2Row(string Name, string Comment, bool AllDataEdit, int CommentPanelHeight, int Minimum, int Maximum, int Scale, int LayOutDataWidth, int LayOutLableWidth, int LayOutLableTextAlign, string BaseAddress, string AddressListName, GroupList2Row parentGroupList2RowByGroupList2_DataGroups2)
            {
                DataGroups2Row row = (DataGroups2Row) this.NewRow();
                // Items follow InitClass ordinals 0 to 13. The null for DataGroups2_Id keeps the
                // auto-increment value, and parent[2] is the parent's GroupList2_Id because that
                // column is ordinal 2 in GroupList2. Example: a parent with GroupList2_Id 5 yields
                // a row whose ordinal 13 holds 5 and whose own id is the next auto number.
                row.ItemArray = new object[] { Name, Comment, AllDataEdit, CommentPanelHeight, Minimum, Maximum, Scale, LayOutDataWidth, LayOutLableWidth, LayOutLableTextAlign, BaseAddress, AddressListName, null, parentGroupList2RowByGroupList2_DataGroups2[2] };
                // Rows.Add enforces the primary key and not-null rules and raises the Add events,
                // typed ones included.
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Enumerates rows as objects; callers cast each one to DataGroups2Row.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinding fourteen column fields after cloning keeps every typed accessor pointed at
            /// the clone's columns.
            /// </summary>
            public override DataTable Clone()
            {
                JALLENIXConfSettings.DataGroups2DataTable table = (JALLENIXConfSettings.DataGroups2DataTable) base.Clone();
                table.InitVars();
                return table;
            }

            /// <summary>
            /// Makes base-class table creation yield this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new JALLENIXConfSettings.DataGroups2DataTable();
            }

            /// <summary>
            /// Every name here must match InitClass; a mismatch leaves that field null and its
            /// property accessors fail.
            /// </summary>
            internal void InitVars()
            {
                this.columnName = base.Columns["Name"];
                this.columnComment = base.Columns["Comment"];
                this.columnAllDataEdit = base.Columns["AllDataEdit"];
                this.columnCommentPanelHeight = base.Columns["CommentPanelHeight"];
                this.columnMinimum = base.Columns["Minimum"];
                this.columnMaximum = base.Columns["Maximum"];
                this.columnScale = base.Columns["Scale"];
                this.columnLayOutDataWidth = base.Columns["LayOutDataWidth"];
                this.columnLayOutLableWidth = base.Columns["LayOutLableWidth"];
                this.columnLayOutLableTextAlign = base.Columns["LayOutLableTextAlign"];
                this.columnBaseAddress = base.Columns["BaseAddress"];
                this.columnAddressListName = base.Columns["AddressListName"];
                this.columnDataGroups2_Id = base.Columns["DataGroups2_Id"];
                this.columnGroupList2_Id = base.Columns["GroupList2_Id"];
            }

            /// <summary>
            /// Columns are added in the order AddDataGroups2Row's array uses; changing the order
            /// here means changing that array too.
            /// </summary>
            private void InitClass()
            {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnAllDataEdit = new DataColumn("AllDataEdit", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAllDataEdit);
                this.columnCommentPanelHeight = new DataColumn("CommentPanelHeight", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCommentPanelHeight);
                this.columnMinimum = new DataColumn("Minimum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMinimum);
                this.columnMaximum = new DataColumn("Maximum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMaximum);
                this.columnScale = new DataColumn("Scale", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnScale);
                this.columnLayOutDataWidth = new DataColumn("LayOutDataWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutDataWidth);
                this.columnLayOutLableWidth = new DataColumn("LayOutLableWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableWidth);
                this.columnLayOutLableTextAlign = new DataColumn("LayOutLableTextAlign", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableTextAlign);
                this.columnBaseAddress = new DataColumn("BaseAddress", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBaseAddress);
                this.columnAddressListName = new DataColumn("AddressListName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddressListName);
                // The two id columns are hidden: DataGroups2_Id is this row's key, and
                // GroupList2_Id links to the parent GroupList2 row.
                this.columnDataGroups2_Id = new DataColumn("DataGroups2_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups2_Id);
                this.columnGroupList2_Id = new DataColumn("GroupList2_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList2_Id);
                // True marks the unique constraint as primary key, so each DataGroups2_Id may
                // appear once.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnDataGroups2_Id }, true));
                // Only Name and AllDataEdit are required; the other data columns may be DBNull,
                // which the row getters handle with fallbacks.
                this.columnName.AllowDBNull = false;
                this.columnAllDataEdit.AllowDBNull = false;
                // The default false gives new rows a value, so the not-null rule on AllDataEdit is
                // met even when the caller never sets it.
                this.columnAllDataEdit.DefaultValue = false;
                // The key is assigned in NewRow, starting at 0 with step 1 unless the seed or step
                // is changed.
                this.columnDataGroups2_Id.AutoIncrement = true;
                this.columnDataGroups2_Id.AllowDBNull = false;
                this.columnDataGroups2_Id.Unique = true;
            }

            /// <summary>
            /// Returns a detached row with its id, AllDataEdit false and the nullable columns still
            /// DBNull.
            /// </summary>
            public JALLENIXConfSettings.DataGroups2Row NewDataGroups2Row()
            {
                return (JALLENIXConfSettings.DataGroups2Row) this.NewRow();
            }

            /// <summary>
            /// Ensures every row in this table is a DataGroups2Row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new JALLENIXConfSettings.DataGroups2Row(builder);
            }

            /// <summary>
            /// Lets GetChildRows on a GroupList2Row return an array that can be cast to
            /// DataGroups2Row[].
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(JALLENIXConfSettings.DataGroups2Row);
            }

            /// <summary>
            /// Raises the base RowChanged event and then the typed one when handlers exist.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.dataGroups2RowChanged != null)
                {
                    this.dataGroups2RowChanged(this, new JALLENIXConfSettings.DataGroups2RowChangeEvent((JALLENIXConfSettings.DataGroups2Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Typed pre-change notification; a throwing handler propagates to the caller of the
            /// change.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.dataGroups2RowChanging != null)
                {
                    this.dataGroups2RowChanging(this, new JALLENIXConfSettings.DataGroups2RowChangeEvent((JALLENIXConfSettings.DataGroups2Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Typed post-deletion notification; the row's current values are no longer readable.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.dataGroups2RowDeleted != null)
                {
                    this.dataGroups2RowDeleted(this, new JALLENIXConfSettings.DataGroups2RowChangeEvent((JALLENIXConfSettings.DataGroups2Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Typed pre-deletion notification while values are still readable.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.dataGroups2RowDeleting != null)
                {
                    this.dataGroups2RowDeleting(this, new JALLENIXConfSettings.DataGroups2RowChangeEvent((JALLENIXConfSettings.DataGroups2Row) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Removes the row from the collection immediately, leaving no deleted row behind.
            /// </summary>
            public void RemoveDataGroups2Row(JALLENIXConfSettings.DataGroups2Row row)
            {
                this.Rows.Remove(row);
            }
        }

        [DebuggerStepThrough]
        public partial class DataGroups2Row : DataRow
        {
            /// <summary>
            /// Typed table cached once at construction and used by every property to reach its
            /// column.
            /// </summary>
            private JALLENIXConfSettings.DataGroups2DataTable tableDataGroups2;

            /// <summary>
            /// The builder has already tied the row to its DataGroups2 table, so the cast matches
            /// NewRowFromBuilder.
            /// </summary>
            internal DataGroups2Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataGroups2 = (JALLENIXConfSettings.DataGroups2DataTable) base.Table;
            }

            /// <summary>
            /// Required column, but a detached row still holds DBNull until Name is assigned.
            /// </summary>
            public string Name
            {
                get
                {
                    // Direct cast with no fallback; DBNull here throws InvalidCastException.
                    return (string) base[this.tableDataGroups2.NameColumn];
                }
                set
                {
                    base[this.tableDataGroups2.NameColumn] = value;
                }
            }

            /// <summary>
            /// Comment is the one nullable text column; the getter hides DBNull behind an empty
            /// string.
            /// </summary>
            public string Comment
            {
                get
                {
                    // When IsCommentNull reports true the getter returns string.Empty, so callers
                    // cannot tell an unset comment from an empty one.
                    if (this.IsCommentNull())
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableDataGroups2.CommentColumn];
                }
                set
                {
                    base[this.tableDataGroups2.CommentColumn] = value;
                }
            }

            /// <summary>
            /// Always readable on rows from this table because of the column default and the
            /// not-null rule.
            /// </summary>
            public bool AllDataEdit
            {
                get
                {
                    // Casts directly; AllDataEditColumn's default value keeps the cell from being
                    // DBNull on new rows.
                    return (bool) base[this.tableDataGroups2.AllDataEditColumn];
                }
                set
                {
                    base[this.tableDataGroups2.AllDataEditColumn] = value;
                }
            }

            /// <summary>
            /// Getters for the nullable numeric columns return fixed fallbacks when the cell is
            /// null; setters write the value straight through.
            /// </summary>
            public int CommentPanelHeight
            {
                get
                {
                    // When IsCommentPanelHeightNull reports true the getter returns 0x36 instead
                    // of throwing on the cast.
                    if (this.IsCommentPanelHeightNull())
                    {
                        return 0x36;
                    }
                    return (int) base[this.tableDataGroups2.CommentPanelHeightColumn];
                }
                set
                {
                    base[this.tableDataGroups2.CommentPanelHeightColumn] = value;
                }
            }

            /// <summary>
            /// An unset Minimum reads as 0, so callers get a value without checking for null first.
            /// </summary>
            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups2.MinimumColumn];
                }
                set
                {
                    base[this.tableDataGroups2.MinimumColumn] = value;
                }
            }

            /// <summary>
            /// An unset Maximum reads as 0xffff; paired with the Minimum fallback, an unset pair
            /// reads as the range 0 to 0xffff.
            /// </summary>
            public int Maximum
            {
                get
                {
                    // This default applies only while the cell is null; assigning any value, 0
                    // included, replaces it.
                    if (this.IsMaximumNull())
                    {
                        return 0xffff;
                    }
                    return (int) base[this.tableDataGroups2.MaximumColumn];
                }
                set
                {
                    base[this.tableDataGroups2.MaximumColumn] = value;
                }
            }

            /// <summary>
            /// An unset Scale reads as 1, never 0.
            /// </summary>
            public int Scale
            {
                get
                {
                    // Returning 1 when IsScaleNull reports true means callers see a non-zero scale
                    // even on rows where it was never set.
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableDataGroups2.ScaleColumn];
                }
                set
                {
                    base[this.tableDataGroups2.ScaleColumn] = value;
                }
            }
        }
    }
}
