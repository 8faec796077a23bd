/*
 * Defines the typed tables, rows and row-event argument classes for two linked tables, a list
 * table holding only an auto-incremented hidden key, and a template table whose rows carry the
 * name, label, unit, comment, type codes, size, layout widths, alignment, range and scale of one
 * setting plus a hidden key pointing at their list row. Each table builds its columns in InitClass
 * when constructed, and InitVars re-reads the cached column fields by name whenever the column set
 * is replaced, as after Clone. Rows are made through NewRow, which calls NewRowFromBuilder, so
 * each typed row caches its typed table and reads columns through it. Navigation between a list
 * row and its templates goes through the relation named
 * "AddressSettingTemplateList_AddressSettingTemplate" in both directions. Every row-change
 * override first runs the DataTable logic and then raises a typed event carrying the cast row and
 * its DataRowAction.
 */
namespace JALLENIX.Tools.LocalConfTool

{
    /// <summary>
    /// The tables of the board definition files.
    /// </summary>
    public partial class JALLENIXConfSettings : global::System.Data.DataSet
    {
        public partial class AddressSettingTemplateListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            /// <summary>
            /// Builds a list table from an existing DataTable by copying only its settings, not its
            /// columns or rows; the source table must belong to a DataSet, because its DataSet is
            /// read to compare settings.
            /// </summary>
            internal AddressSettingTemplateListDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source differs from its DataSet, so in
                // the usual case this table keeps inheriting the setting from whichever DataSet it
                // joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared through their ToString names, so two CultureInfo objects
                // for the same culture count as equal and the locale is left to be inherited.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                // Prefix, minimum capacity and display expression are copied unconditionally,
                // since they have no DataSet-level value to inherit.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Hidden from property grids and designers; the value is the live row count, including
            /// rows marked deleted but not yet accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the cached key column, which is only valid after InitClass or InitVars has
            /// set it; reading it before then gives null.
            /// </summary>
            internal global::System.Data.DataColumn AddressSettingTemplateList_IdColumn
            {
                get
                {
                    return this.columnAddressSettingTemplateList_Id;
                }
            }

            /// <summary>
            /// Casts the row at a position in Rows; an index outside 0 to Count-1 throws
            /// IndexOutOfRangeException from the row collection.
            /// </summary>
            public AddressSettingTemplateListRow this[int index]
            {
                get
                {
                    return ((AddressSettingTemplateListRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The accessors are synchronized on the table instance, so subscribing and
            /// unsubscribing from several threads cannot drop a handler while the delegate field is
            /// rebuilt.
            /// </summary>
            public event AddressSettingTemplateListRowChangeEventHandler AddressSettingTemplateListRowChanged
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.addressSettingTemplateListRowChanged += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.addressSettingTemplateListRowChanged -= value;
                }
            }

            public event AddressSettingTemplateListRowChangeEventHandler AddressSettingTemplateListRowChanging
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.addressSettingTemplateListRowChanging += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.addressSettingTemplateListRowChanging -= value;
                }
            }

            public event AddressSettingTemplateListRowChangeEventHandler AddressSettingTemplateListRowDeleted
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.addressSettingTemplateListRowDeleted += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.addressSettingTemplateListRowDeleted -= value;
                }
            }

            public event AddressSettingTemplateListRowChangeEventHandler AddressSettingTemplateListRowDeleting
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.addressSettingTemplateListRowDeleting += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.addressSettingTemplateListRowDeleting -= value;
                }
            }

            /// <summary>
            /// Adds a row that was already created, normally through
            /// NewAddressSettingTemplateListRow; a row that belongs to another table or is already
            /// in this one is rejected by the row collection.
            /// </summary>
            public void AddAddressSettingTemplateListRow(AddressSettingTemplateListRow row)
            {
                this.Rows.Add(row);
            }

            public AddressSettingTemplateListRow AddAddressSettingTemplateListRow()
            {
                AddressSettingTemplateListRow rowAddressSettingTemplateListRow = ((AddressSettingTemplateListRow)(this.NewRow()));
                // A null item in ItemArray leaves the column to its default handling, so the
                // auto-increment key is filled in rather than set to null; with the default seed 0
                // and step 1, the first row added gets 0 and the next gets 1.
                rowAddressSettingTemplateListRow.ItemArray = new object[] {
                        null};
                // Adding the row checks the primary-key constraint and raises the changing and
                // changed events with action Add.
                this.Rows.Add(rowAddressSettingTemplateListRow);
                return rowAddressSettingTemplateListRow;
            }

            /// <summary>
            /// Enumerates the untyped row collection, so callers receive DataRow objects and must
            /// cast them to AddressSettingTemplateListRow themselves.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone copies the schema into a fresh instance from CreateInstance;
            /// InitVars then rebinds the cached column field to the column the clone actually
            /// holds, so the typed accessors never point at another table's column.
            /// </summary>
            public override global::System.Data.DataTable Clone()
            {
                AddressSettingTemplateListDataTable cln = ((AddressSettingTemplateListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes DataTable operations that need a new table, such as Clone, produce this typed
            /// class instead of a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new AddressSettingTemplateListDataTable();
            }

            /// <summary>
            /// Looks the column up by the same name InitClass gives it; if the name differs, the
            /// indexer returns null and the typed accessor silently yields null.
            /// </summary>
            internal void InitVars()
            {
                this.columnAddressSettingTemplateList_Id = base.Columns["AddressSettingTemplateList_Id"];
            }

            private void InitClass()
            {
                // Hidden mapping keeps the key out of the XML as an ordinary element or attribute,
                // since it only links list rows to their template rows.
                this.columnAddressSettingTemplateList_Id = new global::System.Data.DataColumn("AddressSettingTemplateList_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettingTemplateList_Id);
                // The final true makes this unique constraint the table's primary key, so
                // duplicate ids are refused when a row is added or changed.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnAddressSettingTemplateList_Id}, true));
                // Ids come from the column's seed and step, which stay at their defaults of 0 and
                // 1 here, so keys are assigned 0, 1, 2 and so on in order of creation.
                this.columnAddressSettingTemplateList_Id.AutoIncrement = true;
                this.columnAddressSettingTemplateList_Id.AllowDBNull = false;
                this.columnAddressSettingTemplateList_Id.Unique = true;
            }

            /// <summary>
            /// Returns a detached row with defaults applied; it is not in the table until passed to
            /// AddAddressSettingTemplateListRow.
            /// </summary>
            public AddressSettingTemplateListRow NewAddressSettingTemplateListRow()
            {
                return ((AddressSettingTemplateListRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow ends up here, which is how every row in this table becomes an
            /// AddressSettingTemplateListRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new AddressSettingTemplateListRow(builder);
            }

            /// <summary>
            /// Reports the typed row class so that row arrays the table builds, such as results of
            /// GetChildRows on a related table, are of this type and can be cast to it.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(AddressSettingTemplateListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                // The base call raises the untyped RowChanged event first, so plain DataTable
                // subscribers always run before the typed handlers below.
                base.OnRowChanged(e);
                if ((this.addressSettingTemplateListRowChanged != null))
                {
                    // The row cast holds because NewRowFromBuilder only creates
                    // AddressSettingTemplateListRow instances for this table.
                    this.addressSettingTemplateListRowChanged(this, new AddressSettingTemplateListRowChangeEvent(((AddressSettingTemplateListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.addressSettingTemplateListRowChanging != null))
                {
                    this.addressSettingTemplateListRowChanging(this, new AddressSettingTemplateListRowChangeEvent(((AddressSettingTemplateListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.addressSettingTemplateListRowDeleted != null))
                {
                    this.addressSettingTemplateListRowDeleted(this, new AddressSettingTemplateListRowChangeEvent(((AddressSettingTemplateListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                // Deleting is raised before the row is marked deleted, so handlers still see its
                // current values; an exception thrown there propagates out of the delete call.
                base.OnRowDeleting(e);
                if ((this.addressSettingTemplateListRowDeleting != null))
                {
                    this.addressSettingTemplateListRowDeleting(this, new AddressSettingTemplateListRowChangeEvent(((AddressSettingTemplateListRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removing takes the row out of the collection at once rather than leaving it in a
            /// deleted state for a later AcceptChanges, so the removal cannot be rolled back
            /// through RejectChanges.
            /// </summary>
            public void RemoveAddressSettingTemplateListRow(AddressSettingTemplateListRow row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class AddressSettingTemplateListRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Cached typed owner table, set once in the constructor so accessors need no cast on
            /// each use.
            /// </summary>
            private AddressSettingTemplateListDataTable tableAddressSettingTemplateList;

            internal AddressSettingTemplateListRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                // The cast holds because rows are only created through NewRowFromBuilder of
                // AddressSettingTemplateListDataTable.
                this.tableAddressSettingTemplateList = ((AddressSettingTemplateListDataTable)(this.Table));
            }

            public AddressSettingTemplateRow[] GetAddressSettingTemplateRows()
            {
                // Looks the relation up by name among this table's child relations and returns the
                // template rows whose hidden key matches this row's id; the cast to a typed array
                // relies on the child table reporting AddressSettingTemplateRow from GetRowType.
                return ((AddressSettingTemplateRow[])(this.GetChildRows(this.Table.ChildRelations["AddressSettingTemplateList_AddressSettingTemplate"])));
            }
        }

        /// <summary>
        ///Row event argument class
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class AddressSettingTemplateListRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Row and action are captured once at construction and exposed read-only, so every
            /// handler of the same event sees the same values.
            /// </summary>
            private AddressSettingTemplateListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// The action tells handlers what happened to the row, for example Add when it was
            /// inserted or Delete when it was removed.
            /// </summary>
            public AddressSettingTemplateListRowChangeEvent(AddressSettingTemplateListRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public AddressSettingTemplateListRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class AddressSettingTemplateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            /// <summary>
            /// Each column field is assigned by InitClass when the table is constructed and
            /// reassigned by InitVars after the column set is replaced; the typed row properties
            /// read columns through these fields.
            /// </summary>
            private global::System.Data.DataColumn columnTemplateName;

            private global::System.Data.DataColumn columnLable;

            private global::System.Data.DataColumn columnUnitString;

            private global::System.Data.DataColumn columnComment;

            private global::System.Data.DataColumn columnDataType;

            private global::System.Data.DataColumn columnListType;

            private global::System.Data.DataColumn columnDataSize;

            private global::System.Data.DataColumn columnLayOutDataWidth;

            private global::System.Data.DataColumn columnLayOutLableWidth;

            private global::System.Data.DataColumn columnLayOutLableTextAlign;

            private global::System.Data.DataColumn columnMinimum;

            private global::System.Data.DataColumn columnMaximum;

            private global::System.Data.DataColumn columnScale;

            private global::System.Data.DataColumn columnAddressSettingTemplateList_Id;

            /// <summary>
            /// The table is named "AddressSettingTemplate" and gets its full column set at once, so
            /// rows created afterwards already have every column.
            /// </summary>
            internal AddressSettingTemplateDataTable() :
                    base("AddressSettingTemplate")
            {
                this.InitClass();
            }

            /// <summary>
            /// Copies only settings from an existing table, in the same way as the list table's
            /// copying constructor; no columns are created here.
            /// </summary>
            internal AddressSettingTemplateDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Column accessors are internal and are used by AddressSettingTemplateRow to index its
            /// own values.
            /// </summary>
            internal global::System.Data.DataColumn TemplateNameColumn
            {
                get
                {
                    return this.columnTemplateName;
                }
            }

            internal global::System.Data.DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal global::System.Data.DataColumn UnitStringColumn
            {
                get
                {
                    return this.columnUnitString;
                }
            }

            internal global::System.Data.DataColumn CommentColumn
            {
                get
                {
                    return this.columnComment;
                }
            }

            internal global::System.Data.DataColumn DataTypeColumn
            {
                get
                {
                    return this.columnDataType;
                }
            }

            internal global::System.Data.DataColumn ListTypeColumn
            {
                get
                {
                    return this.columnListType;
                }
            }

            internal global::System.Data.DataColumn DataSizeColumn
            {
                get
                {
                    return this.columnDataSize;
                }
            }

            internal global::System.Data.DataColumn LayOutDataWidthColumn
            {
                get
                {
                    return this.columnLayOutDataWidth;
                }
            }

            internal global::System.Data.DataColumn LayOutLableWidthColumn
            {
                get
                {
                    return this.columnLayOutLableWidth;
                }
            }

            internal global::System.Data.DataColumn LayOutLableTextAlignColumn
            {
                get
                {
                    return this.columnLayOutLableTextAlign;
                }
            }

            internal global::System.Data.DataColumn MinimumColumn
            {
                get
                {
                    return this.columnMinimum;
                }
            }

            internal global::System.Data.DataColumn MaximumColumn
            {
                get
                {
                    return this.columnMaximum;
                }
            }

            internal global::System.Data.DataColumn ScaleColumn
            {
                get
                {
                    return this.columnScale;
                }
            }

            internal global::System.Data.DataColumn AddressSettingTemplateList_IdColumn
            {
                get
                {
                    return this.columnAddressSettingTemplateList_Id;
                }
            }

            /// <summary>
            /// Same behaviour as the list table's indexer: the row is cast on read and an
            /// out-of-range position throws.
            /// </summary>
            public AddressSettingTemplateRow this[int index]
            {
                get
                {
                    return ((AddressSettingTemplateRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Unlike the list table, these are field-like events, so the delegate fields and their
            /// add and remove accessors come from the event declarations themselves.
            /// </summary>
            public event AddressSettingTemplateRowChangeEventHandler AddressSettingTemplateRowChanged;

            public event AddressSettingTemplateRowChangeEventHandler AddressSettingTemplateRowChanging;

            public event AddressSettingTemplateRowChangeEventHandler AddressSettingTemplateRowDeleted;

            public event AddressSettingTemplateRowChangeEventHandler AddressSettingTemplateRowDeleting;

            /// <summary>
            /// The row must come from this table's NewRow; adding it runs the column checks, so a
            /// missing TemplateName, Lable or DataType fails here.
            /// </summary>
            public void AddAddressSettingTemplateRow(AddressSettingTemplateRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a template row in one call, linked to the given list row;
            /// the parent must not be null, because its first item is read for the key.
            /// </summary>
            public AddressSettingTemplateRow AddAddressSettingTemplateRow(string TemplateName, string Lable, string UnitString, string Comment, int DataType, int ListType, int DataSize, int LayOutDataWidth, int LayOutLableWidth, int LayOutLableTextAlign, int Minimum, int Maximum, int Scale, AddressSettingTemplateListRow parentAddressSettingTemplateListRowByAddressSettingTemplateList_AddressSettingTemplate)
            {
                AddressSettingTemplateRow rowAddressSettingTemplateRow = ((AddressSettingTemplateRow)(this.NewRow()));
                // Values are assigned by column position, so this order must match InitClass; the
                // last item copies the parent's first column, its id, into the hidden key, for
                // example a parent with id 3 gives the new row an AddressSettingTemplateList_Id of
                // 3.
                rowAddressSettingTemplateRow.ItemArray = new object[] {
                        TemplateName,
                        Lable,
                        UnitString,
                        Comment,
                        DataType,
                        ListType,
                        DataSize,
                        LayOutDataWidth,
                        LayOutLableWidth,
                        LayOutLableTextAlign,
                        Minimum,
                        Maximum,
                        Scale,
                        parentAddressSettingTemplateListRowByAddressSettingTemplateList_AddressSettingTemplate[0]};
                // Adding the row validates it and raises the changing and changed events with
                // action Add before the row is returned.
                this.Rows.Add(rowAddressSettingTemplateRow);
                return rowAddressSettingTemplateRow;
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone()
            {
                AddressSettingTemplateDataTable cln = ((AddressSettingTemplateDataTable)(base.Clone()));
                // Rebinds all fourteen column fields to the clone's own columns, so accessors on
                // the clone read its data rather than this table's.
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new AddressSettingTemplateDataTable();
            }

            /// <summary>
            /// Each name must match exactly the name InitClass used, or the matching field becomes
            /// null and its typed property fails when used.
            /// </summary>
            internal void InitVars()
            {
                this.columnTemplateName = base.Columns["TemplateName"];
                this.columnLable = base.Columns["Lable"];
                this.columnUnitString = base.Columns["UnitString"];
                this.columnComment = base.Columns["Comment"];
                this.columnDataType = base.Columns["DataType"];
                this.columnListType = base.Columns["ListType"];
                this.columnDataSize = base.Columns["DataSize"];
                this.columnLayOutDataWidth = base.Columns["LayOutDataWidth"];
                this.columnLayOutLableWidth = base.Columns["LayOutLableWidth"];
                this.columnLayOutLableTextAlign = base.Columns["LayOutLableTextAlign"];
                this.columnMinimum = base.Columns["Minimum"];
                this.columnMaximum = base.Columns["Maximum"];
                this.columnScale = base.Columns["Scale"];
                this.columnAddressSettingTemplateList_Id = base.Columns["AddressSettingTemplateList_Id"];
            }

            private void InitClass()
            {
                // Columns are added in the same order the values appear in
                // AddAddressSettingTemplateRow, because that method fills ItemArray by position.
                this.columnTemplateName = new global::System.Data.DataColumn("TemplateName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateName);
                this.columnLable = new global::System.Data.DataColumn("Lable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnUnitString = new global::System.Data.DataColumn("UnitString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitString);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnDataType = new global::System.Data.DataColumn("DataType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnListType = new global::System.Data.DataColumn("ListType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListType);
                this.columnDataSize = new global::System.Data.DataColumn("DataSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSize);
                this.columnLayOutDataWidth = new global::System.Data.DataColumn("LayOutDataWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLayOutDataWidth);
                this.columnLayOutLableWidth = new global::System.Data.DataColumn("LayOutLableWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLayOutLableWidth);
                this.columnLayOutLableTextAlign = new global::System.Data.DataColumn("LayOutLableTextAlign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLayOutLableTextAlign);
                this.columnMinimum = new global::System.Data.DataColumn("Minimum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimum);
                this.columnMaximum = new global::System.Data.DataColumn("Maximum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximum);
                this.columnScale = new global::System.Data.DataColumn("Scale", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScale);
                // The link column is hidden in the XML mapping in the same way as the list table's
                // key, and it has no constraint in this table on its own.
                this.columnAddressSettingTemplateList_Id = new global::System.Data.DataColumn("AddressSettingTemplateList_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettingTemplateList_Id);
                // TemplateName, Lable, DataType and DataSize reject DBNull, so a row without them
                // cannot be added; the others may stay null.
                this.columnTemplateName.AllowDBNull = false;
                this.columnLable.AllowDBNull = false;
                this.columnDataType.AllowDBNull = false;
                // A new row gets ListType 0 unless a value is given, which matches what the
                // ListType property returns when the column is null.
                this.columnListType.DefaultValue = ((int)(0));
                this.columnDataSize.AllowDBNull = false;
                // A new row gets DataSize 1 unless set, for example
                // NewAddressSettingTemplateRow().DataSize reads 1 before any assignment.
                this.columnDataSize.DefaultValue = ((int)(1));
            }

            /// <summary>
            /// Returns a detached row holding the column defaults, ListType 0 and DataSize 1 and
            /// DBNull elsewhere, until it is added.
            /// </summary>
            public AddressSettingTemplateRow NewAddressSettingTemplateRow()
            {
                return ((AddressSettingTemplateRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new AddressSettingTemplateRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(AddressSettingTemplateRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                // Runs the untyped RowChanged first, then the typed event with the row cast to
                // AddressSettingTemplateRow.
                base.OnRowChanged(e);
                if ((this.AddressSettingTemplateRowChanged != null))
                {
                    this.AddressSettingTemplateRowChanged(this, new AddressSettingTemplateRowChangeEvent(((AddressSettingTemplateRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.AddressSettingTemplateRowChanging != null))
                {
                    this.AddressSettingTemplateRowChanging(this, new AddressSettingTemplateRowChangeEvent(((AddressSettingTemplateRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.AddressSettingTemplateRowDeleted != null))
                {
                    this.AddressSettingTemplateRowDeleted(this, new AddressSettingTemplateRowChangeEvent(((AddressSettingTemplateRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                // Raised before the row becomes deleted, so handlers can still read every
                // property.
                base.OnRowDeleting(e);
                if ((this.AddressSettingTemplateRowDeleting != null))
                {
                    this.AddressSettingTemplateRowDeleting(this, new AddressSettingTemplateRowChangeEvent(((AddressSettingTemplateRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// The row leaves the collection immediately instead of waiting in a deleted state, so
            /// it no longer appears in GetAddressSettingTemplateRows of its parent.
            /// </summary>
            public void RemoveAddressSettingTemplateRow(AddressSettingTemplateRow row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class AddressSettingTemplateRow : global::System.Data.DataRow
        {

            /// <summary>
            /// Cached typed owner table, set once so each property can reach its column object
            /// directly.
            /// </summary>
            private AddressSettingTemplateDataTable tableAddressSettingTemplate;

            internal AddressSettingTemplateRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                // The cast holds because rows are only created through NewRowFromBuilder of
                // AddressSettingTemplateDataTable.
                this.tableAddressSettingTemplate = ((AddressSettingTemplateDataTable)(this.Table));
            }

            public string TemplateName
            {
                get
                {
                    // No null check: the column rejects DBNull only when a row is added, so
                    // reading this on a fresh detached row before it is set throws
                    // InvalidCastException.
                    return ((string)(this[this.tableAddressSettingTemplate.TemplateNameColumn]));
                }
                set
                {
                    this[this.tableAddressSettingTemplate.TemplateNameColumn] = value;
                }
            }

            public string Lable
            {
                get
                {
                    // Read the same way as TemplateName, with no null check and no wrapping of the
                    // cast failure.
                    return ((string)(this[this.tableAddressSettingTemplate.LableColumn]));
                }
                set
                {
                    this[this.tableAddressSettingTemplate.LableColumn] = value;
                }
            }

            public string UnitString
            {
                get
                {
                    // A DBNull unit is returned as a C# null, so callers must handle null here.
                    if (this.IsUnitStringNull())
                    {
                        return null;
                    }
                    else
                    {
                        return ((string)(this[this.tableAddressSettingTemplate.UnitStringColumn]));
                    }
                }
                set
                {
                    this[this.tableAddressSettingTemplate.UnitStringColumn] = value;
                }
            }

            public string Comment
            {
                get
                {
                    // A DBNull comment is returned as an empty string rather than null, so callers
                    // cannot tell an unset comment from an empty one through this property; use
                    // IsCommentNull for that.
                    if (this.IsCommentNull())
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return ((string)(this[this.tableAddressSettingTemplate.CommentColumn]));
                    }
                }
                set
                {
                    this[this.tableAddressSettingTemplate.CommentColumn] = value;
                }
            }

            public int DataType
            {
                get
                {
                    // Cast without a null check; the column disallows DBNull, so on an added row
                    // this is always an int.
                    return ((int)(this[this.tableAddressSettingTemplate.DataTypeColumn]));
                }
                set
                {
                    this[this.tableAddressSettingTemplate.DataTypeColumn] = value;
                }
            }

            public int ListType
            {
                get
                {
                    // A DBNull list type reads as 0, the same value as the column default, so
                    // IsListTypeNull is the only way to tell the two apart.
                    if (this.IsListTypeNull())
                    {
                        return 0;
                    }
                    else
                    {
                        return ((int)(this[this.tableAddressSettingTemplate.ListTypeColumn]));
                    }
                }
                set
                {
                    this[this.tableAddressSettingTemplate.ListTypeColumn] = value;
                }
            }

            public int DataSize
            {
                get
                {
                    // No null check is needed on an added row because the column rejects DBNull
                    // and defaults to 1.
                    return ((int)(this[this.tableAddressSettingTemplate.DataSizeColumn]));
                }
                set
                {
                    this[this.tableAddressSettingTemplate.DataSizeColumn] = value;
                }
            }

            public int LayOutDataWidth
            {
                get
                {
                    // Casting DBNull to int fails; the catch turns that into StrongTypingException
                    // with the original exception kept as the inner exception, so callers should
                    // test IsLayOutDataWidthNull first.
                    try
                    {
                        return ((int)(this[this.tableAddressSettingTemplate.LayOutDataWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableAddressSettingTemplate.LayOutDataWidthColumn] = value;
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    try
                    {
                        // Same as LayOutDataWidth: a null value throws StrongTypingException, so
                        // check IsLayOutLableWidthNull before reading.
                        return ((int)(this[this.tableAddressSettingTemplate.LayOutLableWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableAddressSettingTemplate.LayOutLableWidthColumn] = value;
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    try
                    {
                        // Same guard pattern; a null alignment throws StrongTypingException rather
                        // than returning a default.
                        return ((int)(this[this.tableAddressSettingTemplate.LayOutLableTextAlignColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableAddressSettingTemplate.LayOutLableTextAlignColumn] = value;
                }
            }

            public int Minimum
            {
                get
                {
                    try
                    {
                        // A null minimum throws StrongTypingException; test IsMinimumNull first
                        // when the range may be unset.
                        return ((int)(this[this.tableAddressSettingTemplate.MinimumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableAddressSettingTemplate.MinimumColumn] = value;
                }
            }

            public int Maximum
            {
                get
                {
                    try
                    {
                        // A null maximum throws StrongTypingException; test IsMaximumNull first.
                        return ((int)(this[this.tableAddressSettingTemplate.MaximumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableAddressSettingTemplate.MaximumColumn] = value;
                }
            }

            public int Scale
            {
                get
                {
                    try
                    {
                        // A null scale throws StrongTypingException; test IsScaleNull first.
                        return ((int)(this[this.tableAddressSettingTemplate.ScaleColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableAddressSettingTemplate.ScaleColumn] = value;
                }
            }

            public AddressSettingTemplateListRow AddressSettingTemplateListRow
            {
                get
                {
                    // Finds the parent through the relation named
                    // "AddressSettingTemplateList_AddressSettingTemplate" and returns null when no
                    // list row has a matching id.
                    return ((AddressSettingTemplateListRow)(this.GetParentRow(this.Table.ParentRelations["AddressSettingTemplateList_AddressSettingTemplate"])));
                }
                set
                {
                    // Setting the parent copies the parent's key into this row's hidden link
                    // column through the relation, rather than writing the column directly.
                    this.SetParentRow(value, this.Table.ParentRelations["AddressSettingTemplateList_AddressSettingTemplate"]);
                }
            }

            public bool IsUnitStringNull()
            {
                // Tests the stored value for DBNull; unlike the properties, this never throws for
                // a null value.
                return this.IsNull(this.tableAddressSettingTemplate.UnitStringColumn);
            }

            public void SetUnitStringNull()
            {
                // Stores DBNull in the column, after which UnitString reads as null.
                this[this.tableAddressSettingTemplate.UnitStringColumn] = global::System.Convert.DBNull;
            }

            public bool IsCommentNull()
            {
                return this.IsNull(this.tableAddressSettingTemplate.CommentColumn);
            }

            public void SetCommentNull()
            {
                // Stores DBNull, after which Comment reads as an empty string.
                this[this.tableAddressSettingTemplate.CommentColumn] = global::System.Convert.DBNull;
            }

            public bool IsListTypeNull()
            {
                // True only for stored DBNull; a row created by NewRow holds 0 here, not null.
                return this.IsNull(this.tableAddressSettingTemplate.ListTypeColumn);
            }

            public void SetListTypeNull()
            {
                // After this ListType reads 0, so the null state is visible only through
                // IsListTypeNull.
                this[this.tableAddressSettingTemplate.ListTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLayOutDataWidthNull()
            {
                // Check this before reading LayOutDataWidth, whose getter throws on a null value.
                return this.IsNull(this.tableAddressSettingTemplate.LayOutDataWidthColumn);
            }

            public void SetLayOutDataWidthNull()
            {
                // After this LayOutDataWidth throws StrongTypingException until a value is
                // assigned again.
                this[this.tableAddressSettingTemplate.LayOutDataWidthColumn] = global::System.Convert.DBNull;
            }

            public bool IsLayOutLableWidthNull()
            {
                return this.IsNull(this.tableAddressSettingTemplate.LayOutLableWidthColumn);
            }

            public void SetLayOutLableWidthNull()
            {
                this[this.tableAddressSettingTemplate.LayOutLableWidthColumn] = global::System.Convert.DBNull;
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return this.IsNull(this.tableAddressSettingTemplate.LayOutLableTextAlignColumn);
            }

            public void SetLayOutLableTextAlignNull()
            {
                this[this.tableAddressSettingTemplate.LayOutLableTextAlignColumn] = global::System.Convert.DBNull;
            }

            public bool IsMinimumNull()
            {
                // Check this before reading Minimum; a row may have a maximum without a minimum,
                // since each column is nullable on its own.
                return this.IsNull(this.tableAddressSettingTemplate.MinimumColumn);
            }

            public void SetMinimumNull()
            {
                // Makes Minimum unreadable through its property until a value is set again.
                this[this.tableAddressSettingTemplate.MinimumColumn] = global::System.Convert.DBNull;
            }

            public bool IsMaximumNull()
            {
                return this.IsNull(this.tableAddressSettingTemplate.MaximumColumn);
            }

            public void SetMaximumNull()
            {
                this[this.tableAddressSettingTemplate.MaximumColumn] = global::System.Convert.DBNull;
            }

            public bool IsScaleNull()
            {
                // Check this before reading Scale, whose getter throws on a null value.
                return this.IsNull(this.tableAddressSettingTemplate.ScaleColumn);
            }

            public void SetScaleNull()
            {
                this[this.tableAddressSettingTemplate.ScaleColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class AddressSettingTemplateRowChangeEvent : global::System.EventArgs
        {

            /// <summary>
            /// The same immutable row-and-action pair as the list row event, typed for template
            /// rows.
            /// </summary>
            private AddressSettingTemplateRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Filled from the DataRowChangeEventArgs of the overrides in
            /// AddressSettingTemplateDataTable, which cast e.Row before passing it.
            /// </summary>
            public AddressSettingTemplateRowChangeEvent(AddressSettingTemplateRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public AddressSettingTemplateRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class CommonAddrListGroupsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            /// <summary>
            /// Cached key column of the group table, assigned the same way as the other tables'
            /// column fields.
            /// </summary>
            private global::System.Data.DataColumn columnCommonAddrListGroups_Id;

            /// <summary>
            /// Backing delegate fields for the group table's typed row events, kept separate from
            /// the event declarations in the same way as the list table's.
            /// </summary>
            private CommonAddrListGroupsRowChangeEventHandler commonAddrListGroupsRowChanged;

            private CommonAddrListGroupsRowChangeEventHandler commonAddrListGroupsRowChanging;

            private CommonAddrListGroupsRowChangeEventHandler commonAddrListGroupsRowDeleted;

            private CommonAddrListGroupsRowChangeEventHandler commonAddrListGroupsRowDeleting;

            /// <summary>
            /// The table is named "CommonAddrListGroups" and builds its columns immediately through
            /// InitClass.
            /// </summary>
            internal CommonAddrListGroupsDataTable() :
                    base("CommonAddrListGroups")
            {
                this.InitClass();
            }

            /// <summary>
            /// Copies only the table settings from an existing table, inheriting case sensitivity,
            /// locale and namespace from the DataSet unless the source differs; the source must
            /// belong to a DataSet.
            /// </summary>
            internal CommonAddrListGroupsDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Live row count of the group table, hidden from property grids, counting rows still
            /// marked deleted until changes are accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }
        }

    }
}
