/*
 * Defines a typed in-memory schema for a board configuration document: a DataSet whose nested
 * DataTable and DataRow classes cover board types, data groups, address settings, value lists, and
 * shared address and data lists. Each table class builds its columns in InitClass when it is
 * constructed and keeps references to them in fields, which InitVars can rebind by column name.
 * Each row class reads values through those column fields and turns DBNull into a fixed fallback
 * for optional columns. Rows reach the next level with GetChildRows or GetParentRow, using
 * relations looked up by name, for example BoardTypeList to DataGroups to AddressSettings to
 * DataList. Most row properties are read-only; ConfFileName and the address settings' Value have
 * setters.
 */
using System;
using System.Data;
using System.Diagnostics;
namespace JALLENIX.Tools.LocalConfTool
{
    public partial class JALLENIXConfSettings : DataSet
    {
        /// <summary>
        /// Sets up the schema when the DataSet is created, so a new instance already carries the
        /// tables that InitClass builds before any data is loaded or read from XML.
        /// </summary>
        public JALLENIXConfSettings()
        {
            // BeginInit and EndInit are the ISupportInitialize pair that DataSet implements.
            // InitClass must run between them, and EndInit must come last so the DataSet leaves
            // initialization mode before any caller uses it.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Table named BoardTypeList with twenty columns: identity and name strings, version
        /// strings, int columns named BaudRate, ByteSize, StopBit, EPROMSize and ByteOrder, program
        /// and password strings, three bool flags, and a hidden auto-numbered key. Its rows sit at
        /// the top of the hierarchy reached through GetDataGroupsRows and GetGroupList1Rows.
        /// DebuggerStepThrough makes the debugger step over its members instead of into them.
        /// </summary>
        [DebuggerStepThrough]
        public class BoardTypeListDataTable : DataTable
        {
            /// <summary>
            /// Each column field is set by InitClass when the table is built, and InitVars may
            /// replace it later with the column found by the same name. Row properties index
            /// through these fields, so the fields must refer to columns of this same table
            /// instance.
            /// </summary>
            private DataColumn columnBoardID;
            private DataColumn columnBoardName;
            private DataColumn columnBoardRemarks;
            private DataColumn columnCompanyCD;
            private DataColumn columnFormatVersion;
            private DataColumn columnDefineVersion;
            private DataColumn columnConfFileName;
            private DataColumn columnBaudRate;
            private DataColumn columnParity;
            private DataColumn columnByteSize;
            private DataColumn columnStopBit;
            private DataColumn columnEPROMSize;
            private DataColumn columnBootProgram;
            private DataColumn columnDownloadProgram;
            private DataColumn columnPassword;
            private DataColumn columnPasswordNoWait;
            private DataColumn columnCheckSystemNumber;
            private DataColumn columnByteOrder;
            private DataColumn columnTreeViewOpen;
            /// <summary>
            /// Key column of the table: an int that is hidden from XML element content,
            /// auto-numbered and made the primary key in InitClass. Child tables carry a column
            /// with this same name, BoardTypeList_Id.
            /// </summary>
            private DataColumn columnBoardTypeList_Id;

            /// <summary>
            /// Passes "BoardTypeList" as the TableName, which is the name used for
            /// Tables["BoardTypeList"] lookups and for the element name when the DataSet is written
            /// as XML. The columns are created at once, so the table can be used even before it is
            /// added to a DataSet.
            /// </summary>
            internal BoardTypeListDataTable() : base("BoardTypeList")
            {
                this.InitClass();
            }

            /// <summary>
            /// The internal column accessors let the row class index by DataColumn object instead
            /// of by name, which avoids a name lookup on every read. They return whatever the field
            /// holds at that moment, including null after an InitVars call that found no column
            /// with that name.
            /// </summary>
            internal DataColumn BoardIDColumn
            {
                get
                {
                    return this.columnBoardID;
                }
            }

            internal DataColumn BoardNameColumn
            {
                get
                {
                    return this.columnBoardName;
                }
            }

            internal DataColumn BoardRemarksColumn
            {
                get
                {
                    return this.columnBoardRemarks;
                }
            }

            internal DataColumn FormatVersionColumn
            {
                get
                {
                    return this.columnFormatVersion;
                }
            }

            internal DataColumn DefineVersionColumn
            {
                get
                {
                    return this.columnDefineVersion;
                }
            }

            internal DataColumn ConfFileNameColumn
            {
                get
                {
                    return this.columnConfFileName;
                }
            }

            internal DataColumn BaudRateColumn
            {
                get
                {
                    return this.columnBaudRate;
                }
            }

            internal DataColumn ParityColumn
            {
                get
                {
                    return this.columnParity;
                }
            }

            internal DataColumn ByteSizeColumn
            {
                get
                {
                    return this.columnByteSize;
                }
            }

            internal DataColumn StopBitColumn
            {
                get
                {
                    return this.columnStopBit;
                }
            }

            internal DataColumn EPROMSizeColumn
            {
                get
                {
                    return this.columnEPROMSize;
                }
            }

            internal DataColumn BootProgramColumn
            {
                get
                {
                    return this.columnBootProgram;
                }
            }

            internal DataColumn DownloadProgramColumn
            {
                get
                {
                    return this.columnDownloadProgram;
                }
            }

            internal DataColumn PasswordColumn
            {
                get
                {
                    return this.columnPassword;
                }
            }

            internal DataColumn PasswordNoWaitColumn
            {
                get
                {
                    return this.columnPasswordNoWait;
                }
            }

            internal DataColumn CheckSystemNumberColumn
            {
                get
                {
                    return this.columnCheckSystemNumber;
                }
            }

            internal DataColumn ByteOrderColumn
            {
                get
                {
                    return this.columnByteOrder;
                }
            }

            internal DataColumn TreeViewOpenColumn
            {
                get
                {
                    return this.columnTreeViewOpen;
                }
            }

            internal DataColumn BoardTypeList_IdColumn
            {
                get
                {
                    return this.columnBoardTypeList_Id;
                }
            }

            /// <summary>
            /// Typed positional access that returns Rows[index] cast to BoardTypeListRow. The cast
            /// holds because NewRowFromBuilder creates every row of this table as that type. An
            /// index below 0, or equal to or above Rows.Count, throws IndexOutOfRangeException from
            /// the DataRowCollection.
            /// </summary>
            public BoardTypeListRow this[int index]
            {
                get
                {
                    return (BoardTypeListRow) this.Rows[index];
                }
            }

            /// <summary>
            /// Rebinds each column field to the column of the same name in Columns, for use when
            /// Columns may hold different DataColumn objects than the ones InitClass created. A
            /// name that is not present leaves its field null, because the DataColumnCollection
            /// string indexer returns null instead of throwing.
            /// </summary>
            internal void InitVars()
            {
                this.columnBoardID = base.Columns["BoardID"];
                this.columnBoardName = base.Columns["BoardName"];
                this.columnBoardRemarks = base.Columns["BoardRemarks"];
                this.columnCompanyCD = base.Columns["CompanyCD"];
                this.columnFormatVersion = base.Columns["FormatVersion"];
                this.columnDefineVersion = base.Columns["DefineVersion"];
                this.columnConfFileName = base.Columns["ConfFileName"];
                this.columnBaudRate = base.Columns["BaudRate"];
                this.columnParity = base.Columns["Parity"];
                this.columnByteSize = base.Columns["ByteSize"];
                this.columnStopBit = base.Columns["StopBit"];
                this.columnEPROMSize = base.Columns["EPROMSize"];
                this.columnBootProgram = base.Columns["BootProgram"];
                this.columnDownloadProgram = base.Columns["DownloadProgram"];
                this.columnPassword = base.Columns["Password"];
                this.columnPasswordNoWait = base.Columns["PasswordNoWait"];
                this.columnCheckSystemNumber = base.Columns["CheckSystemNumber"];
                this.columnByteOrder = base.Columns["ByteOrder"];
                this.columnTreeViewOpen = base.Columns["TreeViewOpen"];
                this.columnBoardTypeList_Id = base.Columns["BoardTypeList_Id"];
            }

            /// <summary>
            /// Creates the twenty columns in a fixed order, adds each to Columns, and then sets the
            /// key and nullability rules. The order of the Add calls becomes the column ordinal
            /// order, so inserting a column shifts the ordinals of every column after it.
            /// </summary>
            private void InitClass()
            {
                // MappingType.Element writes the value as a child element when the DataSet is
                // serialized as XML. The null third argument means the column has no expression,
                // so it holds stored values and not computed ones.
                this.columnBoardID = new DataColumn("BoardID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBoardID);
                this.columnBoardName = new DataColumn("BoardName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBoardName);
                this.columnBoardRemarks = new DataColumn("BoardRemarks", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBoardRemarks);
                this.columnCompanyCD = new DataColumn("CompanyCD", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCompanyCD);
                this.columnFormatVersion = new DataColumn("FormatVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFormatVersion);
                this.columnDefineVersion = new DataColumn("DefineVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDefineVersion);
                this.columnConfFileName = new DataColumn("ConfFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnConfFileName);
                // BaudRate, ByteSize, StopBit, EPROMSize and ByteOrder are Int32 columns, so the
                // row getters unbox them with an (int) cast instead of parsing text.
                this.columnBaudRate = new DataColumn("BaudRate", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnBaudRate);
                this.columnParity = new DataColumn("Parity", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnParity);
                this.columnByteSize = new DataColumn("ByteSize", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnByteSize);
                this.columnStopBit = new DataColumn("StopBit", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStopBit);
                this.columnEPROMSize = new DataColumn("EPROMSize", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEPROMSize);
                this.columnBootProgram = new DataColumn("BootProgram", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBootProgram);
                this.columnDownloadProgram = new DataColumn("DownloadProgram", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDownloadProgram);
                this.columnPassword = new DataColumn("Password", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPassword);
                // PasswordNoWait, CheckSystemNumber and TreeViewOpen are bool columns that stay
                // nullable. The row getters turn a missing value into false.
                this.columnPasswordNoWait = new DataColumn("PasswordNoWait", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnPasswordNoWait);
                this.columnCheckSystemNumber = new DataColumn("CheckSystemNumber", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCheckSystemNumber);
                this.columnByteOrder = new DataColumn("ByteOrder", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnByteOrder);
                this.columnTreeViewOpen = new DataColumn("TreeViewOpen", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnTreeViewOpen);
                // BoardTypeList_Id is the row key. MappingType.Hidden keeps it out of the element
                // content when the DataSet is written as XML, so it serves as an internal link
                // value and is not part of the document data.
                this.columnBoardTypeList_Id = new DataColumn("BoardTypeList_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnBoardTypeList_Id);
                // A UniqueConstraint with isPrimaryKey set to true makes BoardTypeList_Id the
                // table's PrimaryKey. Rows.Find with an int key therefore works, and adding a row
                // with a duplicate key throws ConstraintException. The name "Constraint1" only has
                // to be unique within this table's Constraints, which is why other tables reuse
                // it.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnBoardTypeList_Id }, true));
                // Nine columns are required: BoardID, BoardName, FormatVersion, DefineVersion,
                // BaudRate, Parity, ByteSize, StopBit and EPROMSize. Putting DBNull into any of
                // them throws NoNullAllowedException once the row belongs to the table. This rule
                // is what allows the matching row getters to cast without first checking IsNull.
                this.columnBoardID.AllowDBNull = false;
                this.columnBoardName.AllowDBNull = false;
                this.columnFormatVersion.AllowDBNull = false;
                this.columnDefineVersion.AllowDBNull = false;
                this.columnBaudRate.AllowDBNull = false;
                this.columnParity.AllowDBNull = false;
                this.columnByteSize.AllowDBNull = false;
                this.columnStopBit.AllowDBNull = false;
                this.columnEPROMSize.AllowDBNull = false;
                // AutoIncrement numbers new rows starting from the default seed 0 with the default
                // step 1, so three rows added one after another get keys 0, 1 and 2. A row that
                // already has an explicit key value keeps that value.
                this.columnBoardTypeList_Id.AutoIncrement = true;
                this.columnBoardTypeList_Id.AllowDBNull = false;
                this.columnBoardTypeList_Id.Unique = true;
            }

            /// <summary>
            /// DataTable calls this whenever it creates a row, whether through NewRow, Rows.Add
            /// with values, or loading. Every row of this table is therefore a BoardTypeListRow,
            /// which the indexer's cast depends on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BoardTypeListRow(builder);
            }

            /// <summary>
            /// GetRowType tells DataTable which element type to use when it builds row arrays, such
            /// as those returned by Select. Without this override those arrays would be DataRow[],
            /// and a cast to BoardTypeListRow[] would throw InvalidCastException.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BoardTypeListRow);
            }

            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted. As
            /// a result, RejectChanges cannot bring it back and GetChanges does not report it as a
            /// deletion; row.Delete keeps that change tracking. Passing a row that is not in this
            /// table makes Remove throw.
            /// </summary>
            public void RemoveBoardTypeListRow(BoardTypeListRow row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed view of one BoardTypeList row. Required columns are read with a plain cast.
        /// Optional columns are checked with IsNull first and replaced by a fixed fallback, which
        /// differs from property to property: string.Empty, null, false or 1.
        /// </summary>
        [DebuggerStepThrough]
        public class BoardTypeListRow : DataRow
        {
            private BoardTypeListDataTable tableBoardTypeList;

            /// <summary>
            /// Stores the owning table as its typed class so that each property can reach the
            /// column fields without casting again. base.Table is already set by the DataRowBuilder
            /// when this body runs. The cast holds when BoardTypeListDataTable builds the row, as
            /// its NewRowFromBuilder does, and the internal constructor keeps other assemblies from
            /// creating one.
            /// </summary>
            internal BoardTypeListRow(DataRowBuilder rb) : base(rb)
            {
                this.tableBoardTypeList = (BoardTypeListDataTable) base.Table;
            }

            /// <summary>
            /// BoardID is a required column, so its value is cast straight to string. On a row
            /// whose BoardID is still DBNull, such as a row from NewRow that has not been filled or
            /// added yet, the cast throws InvalidCastException.
            /// </summary>
            public string BoardID
            {
                get
                {
                    return (string) base[this.tableBoardTypeList.BoardIDColumn];
                }
            }

            public string BoardName
            {
                get
                {
                    return (string) base[this.tableBoardTypeList.BoardNameColumn];
                }
            }

            /// <summary>
            /// A missing BoardRemarks comes back as string.Empty, so through this property an
            /// absent remark looks the same as an empty one. Checking IsNull on BoardRemarksColumn
            /// tells the two apart.
            /// </summary>
            public string BoardRemarks
            {
                get
                {
                    if (base.IsNull(this.tableBoardTypeList.BoardRemarksColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableBoardTypeList.BoardRemarksColumn];
                }
            }

            public string FormatVersion
            {
                get
                {
                    return (string) base[this.tableBoardTypeList.FormatVersionColumn];
                }
            }

            public string DefineVersion
            {
                get
                {
                    return (string) base[this.tableBoardTypeList.DefineVersionColumn];
                }
            }

            /// <summary>
            /// ConfFileName is optional: reading a missing value gives string.Empty, while the
            /// setter stores exactly what it is given.
            /// </summary>
            public string ConfFileName
            {
                get
                {
                    if (base.IsNull(this.tableBoardTypeList.ConfFileNameColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableBoardTypeList.ConfFileNameColumn];
                }
                // The assignment goes through the DataRow indexer. On a row that belongs to the
                // table, this raises the column-change and row-change events and moves an
                // Unchanged row to Modified until AcceptChanges or RejectChanges is called.
                set
                {
                    base[this.tableBoardTypeList.ConfFileNameColumn] = value;
                }
            }

            /// <summary>
            /// The (int) cast unboxes the stored Int32. It works without a null check because
            /// BaudRate is required and typed as int. ByteSize, StopBit and EPROMSize below are
            /// read the same way.
            /// </summary>
            public int BaudRate
            {
                get
                {
                    return (int) base[this.tableBoardTypeList.BaudRateColumn];
                }
            }

            public string Parity
            {
                get
                {
                    return (string) base[this.tableBoardTypeList.ParityColumn];
                }
            }

            public int ByteSize
            {
                get
                {
                    return (int) base[this.tableBoardTypeList.ByteSizeColumn];
                }
            }

            public int StopBit
            {
                get
                {
                    return (int) base[this.tableBoardTypeList.StopBitColumn];
                }
            }

            public int EPROMSize
            {
                get
                {
                    return (int) base[this.tableBoardTypeList.EPROMSizeColumn];
                }
            }

            /// <summary>
            /// Unlike BoardRemarks and ConfFileName, a missing BootProgram returns null and not
            /// string.Empty, so callers need a null check before using the string. DownloadProgram
            /// and Password follow the same null rule.
            /// </summary>
            public string BootProgram
            {
                get
                {
                    if (this.IsBootProgramNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableBoardTypeList.BootProgramColumn];
                }
            }

            public string DownloadProgram
            {
                get
                {
                    if (this.IsDownloadProgramNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableBoardTypeList.DownloadProgramColumn];
                }
            }

            public string Password
            {
                get
                {
                    if (this.IsPasswordNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableBoardTypeList.PasswordColumn];
                }
            }

            /// <summary>
            /// A missing flag reads as false, so a row without a PasswordNoWait value reports false
            /// here. CheckSystemNumber and TreeViewOpen below use the same rule.
            /// </summary>
            public bool PasswordNoWait
            {
                get
                {
                    if (base.IsNull(this.tableBoardTypeList.PasswordNoWaitColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableBoardTypeList.PasswordNoWaitColumn];
                }
            }

            public bool CheckSystemNumber
            {
                get
                {
                    if (base.IsNull(this.tableBoardTypeList.CheckSystemNumberColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableBoardTypeList.CheckSystemNumberColumn];
                }
            }

            /// <summary>
            /// A missing ByteOrder reads as 1 rather than 0, so a stored 0 and a missing value give
            /// different results: 0 and 1.
            /// </summary>
            public int ByteOrder
            {
                get
                {
                    if (base.IsNull(this.tableBoardTypeList.ByteOrderColumn))
                    {
                        return 1;
                    }
                    return (int) base[this.tableBoardTypeList.ByteOrderColumn];
                }
            }

            public bool TreeViewOpen
            {
                get
                {
                    if (base.IsNull(this.tableBoardTypeList.TreeViewOpenColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableBoardTypeList.TreeViewOpenColumn];
                }
            }

            /// <summary>
            /// The IsXNull helpers wrap DataRow.IsNull for the optional columns, so callers can
            /// tell a stored value from a fallback. The getters for BootProgram, DownloadProgram
            /// and Password call these same helpers before casting.
            /// </summary>
            public bool IsBootProgramNull()
            {
                return base.IsNull(this.tableBoardTypeList.BootProgramColumn);
            }

            public bool IsDownloadProgramNull()
            {
                return base.IsNull(this.tableBoardTypeList.DownloadProgramColumn);
            }

            public bool IsPasswordNull()
            {
                return base.IsNull(this.tableBoardTypeList.PasswordColumn);
            }

            /// <summary>
            /// Returns the DataGroups rows linked to this board through the relation named
            /// BoardTypeList_DataGroups, which is looked up by name in the table's ChildRelations.
            /// The array is typed DataGroupsRow[] because DataGroupsDataTable overrides GetRowType,
            /// and it is empty when there are no matching children. If no relation has that name,
            /// the lookup yields null and GetChildRows throws ArgumentNullException.
            /// </summary>
            public DataGroupsRow[] GetDataGroupsRows()
            {
                return (DataGroupsRow[]) base.GetChildRows(base.Table.ChildRelations["BoardTypeList_DataGroups"]);
            }

            /// <summary>
            /// Second branch below a board: the GroupList1 rows reached through the relation
            /// BoardTypeList_GroupList1. Those rows in turn lead to DataGroups1 rows and GroupList2
            /// rows.
            /// </summary>
            public GroupList1Row[] GetGroupList1Rows()
            {
                return (GroupList1Row[]) base.GetChildRows(base.Table.ChildRelations["BoardTypeList_GroupList1"]);
            }
        }

        /// <summary>
        /// Table named DataGroups, with fourteen columns: a required Name, a bool AllDataEdit, int
        /// columns named CommentPanelHeight, Minimum, Maximum, Scale and three LayOut values,
        /// string columns Comment, BaseAddress and AddressListName, its own hidden key, and the
        /// hidden BoardTypeList_Id of its board. DataGroups1, DataGroups3 and DataGroups4 repeat
        /// this column set under other parent keys.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroupsDataTable : DataTable
        {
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
            /// <summary>
            /// DataGroups_Id is this table's auto-numbered key. BoardTypeList_Id holds the key of
            /// the owning BoardTypeList row, and InitClass places no rule on it, so it may be
            /// DBNull.
            /// </summary>
            private DataColumn columnDataGroups_Id;
            private DataColumn columnBoardTypeList_Id;

            /// <summary>
            /// Passes "DataGroups" as the TableName and builds the columns straight away, so the
            /// column fields are set before any row is created.
            /// </summary>
            internal DataGroupsDataTable() : base("DataGroups")
            {
                this.InitClass();
            }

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

            internal DataColumn DataGroups_IdColumn
            {
                get
                {
                    return this.columnDataGroups_Id;
                }
            }

            internal DataColumn BoardTypeList_IdColumn
            {
                get
                {
                    return this.columnBoardTypeList_Id;
                }
            }

            /// <summary>
            /// Rebinds the fourteen column fields by name. A column that is missing from Columns
            /// leaves its field null, and any row property that reads through that field then
            /// fails.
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
                this.columnDataGroups_Id = base.Columns["DataGroups_Id"];
                this.columnBoardTypeList_Id = base.Columns["BoardTypeList_Id"];
            }

            /// <summary>
            /// Creates the columns in the same order as the fields are declared: strings for Name,
            /// Comment, BaseAddress and AddressListName, bool for AllDataEdit, ints for the numeric
            /// settings, and two hidden int key columns at the end.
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
                // DataGroups_Id is hidden from XML element content and serves as the key that
                // AddressSettings rows point back to through their own DataGroups_Id column.
                this.columnDataGroups_Id = new DataColumn("DataGroups_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups_Id);
                this.columnBoardTypeList_Id = new DataColumn("BoardTypeList_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnBoardTypeList_Id);
                // Makes DataGroups_Id the primary key, so DataGroups rows can be found with
                // Rows.Find and duplicate key values are rejected.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnDataGroups_Id }, true));
                // Apart from the key, only Name and AllDataEdit are required. Every other setting
                // may be missing, and the row getters then supply their fallbacks.
                this.columnName.AllowDBNull = false;
                this.columnAllDataEdit.AllowDBNull = false;
                // DefaultValue false fills AllDataEdit on every new row, so the required column
                // holds a value even when nothing is assigned to it. This is what lets
                // DataGroupsRow.AllDataEdit cast without checking IsNull.
                this.columnAllDataEdit.DefaultValue = false;
                // AutoIncrement gives DataGroups its own sequence starting at 0, separate from the
                // BoardTypeList sequence, so the key values of different tables may overlap.
                this.columnDataGroups_Id.AutoIncrement = true;
                this.columnDataGroups_Id.AllowDBNull = false;
                this.columnDataGroups_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataGroupsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataGroupsRow);
            }
        }

        /// <summary>
        /// Typed view of one DataGroups row. Name and AllDataEdit are read directly. Each optional
        /// number or string falls back to a fixed value when it is null, except AddressListName,
        /// which falls back to null.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroupsRow : DataRow
        {
            private DataGroupsDataTable tableDataGroups;

            internal DataGroupsRow(DataRowBuilder rb) : base(rb)
            {
                this.tableDataGroups = (DataGroupsDataTable) base.Table;
            }

            public string Name
            {
                get
                {
                    // Name is required, so it is cast without a null check.
                    return (string) base[this.tableDataGroups.NameColumn];
                }
            }

            /// <summary>
            /// A missing Comment reads as string.Empty. IsCommentNull tells whether the value was
            /// actually stored.
            /// </summary>
            public string Comment
            {
                get
                {
                    if (this.IsCommentNull())
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableDataGroups.CommentColumn];
                }
            }

            /// <summary>
            /// No IsNull check is needed here: AllDataEdit is required and defaults to false, so
            /// any row built by this table holds a bool in this column.
            /// </summary>
            public bool AllDataEdit
            {
                get
                {
                    return (bool) base[this.tableDataGroups.AllDataEditColumn];
                }
            }

            /// <summary>
            /// A missing CommentPanelHeight reads as 0x36, which is 54. Any stored value, including
            /// 0, is returned unchanged.
            /// </summary>
            public int CommentPanelHeight
            {
                get
                {
                    if (this.IsCommentPanelHeightNull())
                    {
                        return 0x36;
                    }
                    return (int) base[this.tableDataGroups.CommentPanelHeightColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups.MinimumColumn];
                }
            }

            /// <summary>
            /// Minimum falls back to 0 and Maximum to 0xffff, which is 65535. A group with neither
            /// value stored therefore reports 0 and 65535; with Minimum 10 stored and Maximum
            /// missing, it reports 10 and 65535.
            /// </summary>
            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        return 0xffff;
                    }
                    return (int) base[this.tableDataGroups.MaximumColumn];
                }
            }

            /// <summary>
            /// Scale falls back to 1 rather than 0. The address-setting rows use the same fallback
            /// of 1 for their own Scale.
            /// </summary>
            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableDataGroups.ScaleColumn];
                }
            }

            /// <summary>
            /// The layout fallbacks here are 100 for the data width and 150 for the label width,
            /// with 0 for the alignment below. The address-setting rows fall back to 0 for all
            /// three same-named columns, so equal names do not mean equal fallback values.
            /// </summary>
            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 100;
                    }
                    return (int) base[this.tableDataGroups.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 150;
                    }
                    return (int) base[this.tableDataGroups.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups.LayOutLableTextAlignColumn];
                }
            }

            /// <summary>
            /// BaseAddress is kept as a string and falls back to the text "0", not to null or an
            /// empty string. Nothing here checks the format of a stored value.
            /// </summary>
            public string BaseAddress
            {
                get
                {
                    if (this.IsBaseAddressNull())
                    {
                        return "0";
                    }
                    return (string) base[this.tableDataGroups.BaseAddressColumn];
                }
            }

            /// <summary>
            /// AddressListName falls back to null, so a plain null check detects a missing name
            /// without calling IsAddressListNameNull.
            /// </summary>
            public string AddressListName
            {
                get
                {
                    if (this.IsAddressListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableDataGroups.AddressListNameColumn];
                }
            }

            /// <summary>
            /// The IsXNull helpers report whether a column really holds DBNull. Because the getters
            /// above substitute fallbacks, these helpers are the only way to tell a stored 0, 100
            /// or "0" from a missing value.
            /// </summary>
            public bool IsCommentNull()
            {
                return base.IsNull(this.tableDataGroups.CommentColumn);
            }

            public bool IsCommentPanelHeightNull()
            {
                return base.IsNull(this.tableDataGroups.CommentPanelHeightColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableDataGroups.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableDataGroups.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableDataGroups.ScaleColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableDataGroups.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableDataGroups.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableDataGroups.LayOutLableTextAlignColumn);
            }

            public bool IsBaseAddressNull()
            {
                return base.IsNull(this.tableDataGroups.BaseAddressColumn);
            }

            public bool IsAddressListNameNull()
            {
                return base.IsNull(this.tableDataGroups.AddressListNameColumn);
            }

            /// <summary>
            /// Returns the AddressSettings rows under this group through the relation
            /// DataGroups_AddressSettings. The array has the typed element type because
            /// AddressSettingsDataTable overrides GetRowType; it is empty when the group has no
            /// settings.
            /// </summary>
            public AddressSettingsRow[] GetAddressSettingsRows()
            {
                return (AddressSettingsRow[]) base.GetChildRows(base.Table.ChildRelations["DataGroups_AddressSettings"]);
            }
        }

        /// <summary>
        /// Table named GroupList1: a required Name, an optional Comment, its own hidden
        /// auto-numbered key GroupList1_Id, and the hidden BoardTypeList_Id of its board. Its rows
        /// own DataGroups1 rows and GroupList2 rows.
        /// </summary>
        [DebuggerStepThrough]
        public class GroupList1DataTable : DataTable
        {
            private DataColumn columnName;
            private DataColumn columnComment;
            private DataColumn columnGroupList1_Id;
            private DataColumn columnBoardTypeList_Id;

            /// <summary>
            /// Passes "GroupList1" as the TableName and builds the four columns at once.
            /// </summary>
            internal GroupList1DataTable() : base("GroupList1")
            {
                this.InitClass();
            }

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

            internal DataColumn GroupList1_IdColumn
            {
                get
                {
                    return this.columnGroupList1_Id;
                }
            }

            internal DataColumn BoardTypeList_IdColumn
            {
                get
                {
                    return this.columnBoardTypeList_Id;
                }
            }

            /// <summary>
            /// Rebinds the four column fields by name, leaving a field null when its column is not
            /// found.
            /// </summary>
            internal void InitVars()
            {
                this.columnName = base.Columns["Name"];
                this.columnComment = base.Columns["Comment"];
                this.columnGroupList1_Id = base.Columns["GroupList1_Id"];
                this.columnBoardTypeList_Id = base.Columns["BoardTypeList_Id"];
            }

            /// <summary>
            /// Creates two string columns and two hidden int keys. Only Name is required; Comment
            /// and the parent key may be missing.
            /// </summary>
            private void InitClass()
            {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnGroupList1_Id = new DataColumn("GroupList1_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList1_Id);
                this.columnBoardTypeList_Id = new DataColumn("BoardTypeList_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnBoardTypeList_Id);
                // Makes GroupList1_Id the primary key. DataGroups1 rows refer to this key through
                // a column with the same name.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnGroupList1_Id }, true));
                this.columnName.AllowDBNull = false;
                this.columnGroupList1_Id.AutoIncrement = true;
                this.columnGroupList1_Id.AllowDBNull = false;
                this.columnGroupList1_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GroupList1Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(GroupList1Row);
            }
        }

        /// <summary>
        /// Typed view of one GroupList1 row, with a required Name and an optional Comment that
        /// falls back to string.Empty.
        /// </summary>
        [DebuggerStepThrough]
        public class GroupList1Row : DataRow
        {
            private GroupList1DataTable tableGroupList1;

            internal GroupList1Row(DataRowBuilder rb) : base(rb)
            {
                this.tableGroupList1 = (GroupList1DataTable) base.Table;
            }

            public string Name
            {
                get
                {
                    return (string) base[this.tableGroupList1.NameColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (base.IsNull(this.tableGroupList1.CommentColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableGroupList1.CommentColumn];
                }
            }

            /// <summary>
            /// Returns the DataGroups1 rows under this group through the relation
            /// GroupList1_DataGroups1, typed by DataGroups1DataTable's GetRowType.
            /// </summary>
            public DataGroups1Row[] GetDataGroups1Rows()
            {
                return (DataGroups1Row[]) base.GetChildRows(base.Table.ChildRelations["GroupList1_DataGroups1"]);
            }

            /// <summary>
            /// Returns the nested GroupList2 rows through the relation GroupList1_GroupList2. It
            /// follows the same lookup-by-name rule as the other child accessors: an unknown
            /// relation name yields null, and GetChildRows then throws.
            /// </summary>
            public GroupList2Row[] GetGroupList2Rows()
            {
                return (GroupList2Row[]) base.GetChildRows(base.Table.ChildRelations["GroupList1_GroupList2"]);
            }
        }

        /// <summary>
        /// Table named DataGroups1 with the same fourteen-column layout as DataGroups. Its hidden
        /// parent key is GroupList1_Id instead of BoardTypeList_Id, so its rows belong to
        /// GroupList1 rows and not directly to a board.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroups1DataTable : DataTable
        {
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
            /// <summary>
            /// DataGroups1_Id is the auto-numbered key that AddressSettings1 rows point back to.
            /// GroupList1_Id names the owning GroupList1 row and may be null.
            /// </summary>
            private DataColumn columnDataGroups1_Id;
            private DataColumn columnGroupList1_Id;

            /// <summary>
            /// Passes "DataGroups1" as the TableName. That name, not the class name, is what Tables
            /// lookups and XML element names use.
            /// </summary>
            internal DataGroups1DataTable() : base("DataGroups1")
            {
                this.InitClass();
            }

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

            internal DataColumn DataGroups1_IdColumn
            {
                get
                {
                    return this.columnDataGroups1_Id;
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
            /// Rebinds the fourteen column fields by name after Columns may have been replaced.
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
                this.columnDataGroups1_Id = base.Columns["DataGroups1_Id"];
                this.columnGroupList1_Id = base.Columns["GroupList1_Id"];
            }

            /// <summary>
            /// Builds the same typed columns as DataGroups in the same order, ending with the
            /// hidden keys DataGroups1_Id and GroupList1_Id.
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
                this.columnDataGroups1_Id = new DataColumn("DataGroups1_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups1_Id);
                this.columnGroupList1_Id = new DataColumn("GroupList1_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList1_Id);
                // Primary key on DataGroups1_Id. As in DataGroups, only Name and AllDataEdit are
                // required besides it, and AllDataEdit defaults to false.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnDataGroups1_Id }, true));
                this.columnName.AllowDBNull = false;
                this.columnAllDataEdit.AllowDBNull = false;
                this.columnAllDataEdit.DefaultValue = false;
                this.columnDataGroups1_Id.AutoIncrement = true;
                this.columnDataGroups1_Id.AllowDBNull = false;
                this.columnDataGroups1_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataGroups1Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataGroups1Row);
            }
        }

        /// <summary>
        /// Typed view of one DataGroups1 row, with the same fallbacks as DataGroupsRow: empty
        /// Comment, height 0x36, range 0 to 0xffff, Scale 1, widths 100 and 150, alignment 0,
        /// BaseAddress "0", and AddressListName null.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroups1Row : DataRow
        {
            private DataGroups1DataTable tableDataGroups1;

            internal DataGroups1Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataGroups1 = (DataGroups1DataTable) base.Table;
            }

            public string Name
            {
                get
                {
                    return (string) base[this.tableDataGroups1.NameColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (this.IsCommentNull())
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableDataGroups1.CommentColumn];
                }
            }

            public bool AllDataEdit
            {
                get
                {
                    // AllDataEdit is read without a null check because the column is required and
                    // given a default of false.
                    return (bool) base[this.tableDataGroups1.AllDataEditColumn];
                }
            }

            public int CommentPanelHeight
            {
                get
                {
                    if (this.IsCommentPanelHeightNull())
                    {
                        return 0x36;
                    }
                    return (int) base[this.tableDataGroups1.CommentPanelHeightColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups1.MinimumColumn];
                }
            }

            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        // When no Maximum is stored, this gives 65535, while a DataGroups1 row
                        // whose Maximum is stored as 0 returns 0.
                        return 0xffff;
                    }
                    return (int) base[this.tableDataGroups1.MaximumColumn];
                }
            }

            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableDataGroups1.ScaleColumn];
                }
            }

            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 100;
                    }
                    return (int) base[this.tableDataGroups1.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 150;
                    }
                    return (int) base[this.tableDataGroups1.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups1.LayOutLableTextAlignColumn];
                }
            }

            public string BaseAddress
            {
                get
                {
                    // A missing BaseAddress gives the string "0". Stored text is returned exactly
                    // as stored, with no trimming or parsing.
                    if (this.IsBaseAddressNull())
                    {
                        return "0";
                    }
                    return (string) base[this.tableDataGroups1.BaseAddressColumn];
                }
            }

            public string AddressListName
            {
                get
                {
                    if (this.IsAddressListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableDataGroups1.AddressListNameColumn];
                }
            }

            public bool IsCommentNull()
            {
                return base.IsNull(this.tableDataGroups1.CommentColumn);
            }

            public bool IsCommentPanelHeightNull()
            {
                return base.IsNull(this.tableDataGroups1.CommentPanelHeightColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableDataGroups1.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableDataGroups1.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableDataGroups1.ScaleColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableDataGroups1.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableDataGroups1.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableDataGroups1.LayOutLableTextAlignColumn);
            }

            public bool IsBaseAddressNull()
            {
                return base.IsNull(this.tableDataGroups1.BaseAddressColumn);
            }

            public bool IsAddressListNameNull()
            {
                return base.IsNull(this.tableDataGroups1.AddressListNameColumn);
            }

            /// <summary>
            /// Returns the AddressSettings1 rows under this group through the relation
            /// DataGroups1_AddressSettings1, typed by AddressSettings1DataTable's GetRowType.
            /// </summary>
            public AddressSettings1Row[] GetAddressSettings1Rows()
            {
                return (AddressSettings1Row[]) base.GetChildRows(base.Table.ChildRelations["DataGroups1_AddressSettings1"]);
            }
        }

        /// <summary>
        /// Table named GroupList3: a required Name, an optional Comment, its own key GroupList3_Id,
        /// and a hidden GroupList2_Id that links it under a GroupList2 row. Its rows own
        /// DataGroups3 and GroupList4 rows.
        /// </summary>
        [DebuggerStepThrough]
        public class GroupList3DataTable : DataTable
        {
            private DataColumn columnName;
            private DataColumn columnComment;
            private DataColumn columnGroupList3_Id;
            private DataColumn columnGroupList2_Id;

            /// <summary>
            /// Passes "GroupList3" as the TableName and creates the columns at once.
            /// </summary>
            internal GroupList3DataTable() : base("GroupList3")
            {
                this.InitClass();
            }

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

            internal DataColumn GroupList3_IdColumn
            {
                get
                {
                    return this.columnGroupList3_Id;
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
            /// Rebinds the four column fields by name; a name that is not found leaves its field
            /// null.
            /// </summary>
            internal void InitVars()
            {
                this.columnName = base.Columns["Name"];
                this.columnComment = base.Columns["Comment"];
                this.columnGroupList3_Id = base.Columns["GroupList3_Id"];
                this.columnGroupList2_Id = base.Columns["GroupList2_Id"];
            }

            /// <summary>
            /// GroupList2_Id is the parent key column here, unlike GroupList1, which points at
            /// BoardTypeList_Id. Only Name is required apart from the key.
            /// </summary>
            private void InitClass()
            {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnGroupList3_Id = new DataColumn("GroupList3_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList3_Id);
                this.columnGroupList2_Id = new DataColumn("GroupList2_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList2_Id);
                // Makes GroupList3_Id the primary key, which the GroupList3_Id columns of
                // DataGroups3 and GroupList4 refer to by name.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnGroupList3_Id }, true));
                this.columnName.AllowDBNull = false;
                this.columnGroupList3_Id.AutoIncrement = true;
                this.columnGroupList3_Id.AllowDBNull = false;
                this.columnGroupList3_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GroupList3Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(GroupList3Row);
            }
        }

        /// <summary>
        /// Typed view of one GroupList3 row. A missing Comment reads as string.Empty.
        /// </summary>
        [DebuggerStepThrough]
        public class GroupList3Row : DataRow
        {
            private GroupList3DataTable tableGroupList3;

            internal GroupList3Row(DataRowBuilder rb) : base(rb)
            {
                this.tableGroupList3 = (GroupList3DataTable) base.Table;
            }

            public string Name
            {
                get
                {
                    return (string) base[this.tableGroupList3.NameColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (base.IsNull(this.tableGroupList3.CommentColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableGroupList3.CommentColumn];
                }
            }

            /// <summary>
            /// Returns the DataGroups3 rows under this group through the relation
            /// GroupList3_DataGroups3.
            /// </summary>
            public DataGroups3Row[] GetDataGroups3Rows()
            {
                return (DataGroups3Row[]) base.GetChildRows(base.Table.ChildRelations["GroupList3_DataGroups3"]);
            }

            /// <summary>
            /// Returns the nested GroupList4 rows through the relation GroupList3_GroupList4, one
            /// level further down the hierarchy.
            /// </summary>
            public GroupList4Row[] GetGroupList4Rows()
            {
                return (GroupList4Row[]) base.GetChildRows(base.Table.ChildRelations["GroupList3_GroupList4"]);
            }
        }

        /// <summary>
        /// Table named DataGroups3, with the shared fourteen-column data-group layout under the
        /// parent key GroupList3_Id. Its key DataGroups3_Id is what AddressSettings3 rows refer to.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroups3DataTable : DataTable
        {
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
            private DataColumn columnDataGroups3_Id;
            private DataColumn columnGroupList3_Id;

            /// <summary>
            /// Passes "DataGroups3" as the TableName and builds the columns at once.
            /// </summary>
            internal DataGroups3DataTable() : base("DataGroups3")
            {
                this.InitClass();
            }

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

            internal DataColumn DataGroups3_IdColumn
            {
                get
                {
                    return this.columnDataGroups3_Id;
                }
            }

            internal DataColumn GroupList3_IdColumn
            {
                get
                {
                    return this.columnGroupList3_Id;
                }
            }

            /// <summary>
            /// Rebinds the fourteen column fields by name.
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
                this.columnDataGroups3_Id = base.Columns["DataGroups3_Id"];
                this.columnGroupList3_Id = base.Columns["GroupList3_Id"];
            }

            /// <summary>
            /// Builds the same columns as DataGroups in the same order. The last two are the hidden
            /// keys DataGroups3_Id and GroupList3_Id.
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
                this.columnDataGroups3_Id = new DataColumn("DataGroups3_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups3_Id);
                this.columnGroupList3_Id = new DataColumn("GroupList3_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList3_Id);
                // Primary key on DataGroups3_Id. Name and AllDataEdit are required, and
                // AllDataEdit defaults to false so a new row starts out valid for that column.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnDataGroups3_Id }, true));
                this.columnName.AllowDBNull = false;
                this.columnAllDataEdit.AllowDBNull = false;
                this.columnAllDataEdit.DefaultValue = false;
                this.columnDataGroups3_Id.AutoIncrement = true;
                this.columnDataGroups3_Id.AllowDBNull = false;
                this.columnDataGroups3_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataGroups3Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataGroups3Row);
            }
        }

        /// <summary>
        /// Typed view of one DataGroups3 row, with the same fallbacks as the other data-group rows.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroups3Row : DataRow
        {
            private DataGroups3DataTable tableDataGroups3;

            internal DataGroups3Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataGroups3 = (DataGroups3DataTable) base.Table;
            }

            public string Name
            {
                get
                {
                    return (string) base[this.tableDataGroups3.NameColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (this.IsCommentNull())
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableDataGroups3.CommentColumn];
                }
            }

            public bool AllDataEdit
            {
                get
                {
                    return (bool) base[this.tableDataGroups3.AllDataEditColumn];
                }
            }

            public int CommentPanelHeight
            {
                get
                {
                    if (this.IsCommentPanelHeightNull())
                    {
                        // A missing CommentPanelHeight gives 0x36, which is 54, as it does in
                        // every data-group row type here.
                        return 0x36;
                    }
                    return (int) base[this.tableDataGroups3.CommentPanelHeightColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups3.MinimumColumn];
                }
            }

            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        return 0xffff;
                    }
                    return (int) base[this.tableDataGroups3.MaximumColumn];
                }
            }

            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableDataGroups3.ScaleColumn];
                }
            }

            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 100;
                    }
                    return (int) base[this.tableDataGroups3.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 150;
                    }
                    return (int) base[this.tableDataGroups3.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups3.LayOutLableTextAlignColumn];
                }
            }

            public string BaseAddress
            {
                get
                {
                    if (this.IsBaseAddressNull())
                    {
                        return "0";
                    }
                    return (string) base[this.tableDataGroups3.BaseAddressColumn];
                }
            }

            public string AddressListName
            {
                get
                {
                    if (this.IsAddressListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableDataGroups3.AddressListNameColumn];
                }
            }

            public bool IsCommentNull()
            {
                return base.IsNull(this.tableDataGroups3.CommentColumn);
            }

            public bool IsCommentPanelHeightNull()
            {
                return base.IsNull(this.tableDataGroups3.CommentPanelHeightColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableDataGroups3.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableDataGroups3.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableDataGroups3.ScaleColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableDataGroups3.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableDataGroups3.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableDataGroups3.LayOutLableTextAlignColumn);
            }

            public bool IsBaseAddressNull()
            {
                return base.IsNull(this.tableDataGroups3.BaseAddressColumn);
            }

            public bool IsAddressListNameNull()
            {
                return base.IsNull(this.tableDataGroups3.AddressListNameColumn);
            }

            /// <summary>
            /// Returns the AddressSettings3 rows under this group through the relation
            /// DataGroups3_AddressSettings3.
            /// </summary>
            public AddressSettings3Row[] GetAddressSettings3Rows()
            {
                return (AddressSettings3Row[]) base.GetChildRows(base.Table.ChildRelations["DataGroups3_AddressSettings3"]);
            }
        }

        /// <summary>
        /// Table named GroupList4: a required Name, an optional Comment, its own key GroupList4_Id,
        /// and the hidden GroupList3_Id of its parent group. Its rows only lead on to DataGroups4
        /// rows.
        /// </summary>
        [DebuggerStepThrough]
        public class GroupList4DataTable : DataTable
        {
            private DataColumn columnName;
            private DataColumn columnComment;
            private DataColumn columnGroupList4_Id;
            private DataColumn columnGroupList3_Id;

            /// <summary>
            /// Passes "GroupList4" as the TableName and builds the columns at once.
            /// </summary>
            internal GroupList4DataTable() : base("GroupList4")
            {
                this.InitClass();
            }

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

            internal DataColumn GroupList4_IdColumn
            {
                get
                {
                    return this.columnGroupList4_Id;
                }
            }

            internal DataColumn GroupList3_IdColumn
            {
                get
                {
                    return this.columnGroupList3_Id;
                }
            }

            /// <summary>
            /// Rebinds the four column fields by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnName = base.Columns["Name"];
                this.columnComment = base.Columns["Comment"];
                this.columnGroupList4_Id = base.Columns["GroupList4_Id"];
                this.columnGroupList3_Id = base.Columns["GroupList3_Id"];
            }

            /// <summary>
            /// Only Name is required apart from the key; Comment and the GroupList3_Id parent key
            /// may be missing.
            /// </summary>
            private void InitClass()
            {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnGroupList4_Id = new DataColumn("GroupList4_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList4_Id);
                this.columnGroupList3_Id = new DataColumn("GroupList3_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList3_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnGroupList4_Id }, true));
                this.columnName.AllowDBNull = false;
                this.columnGroupList4_Id.AutoIncrement = true;
                this.columnGroupList4_Id.AllowDBNull = false;
                this.columnGroupList4_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GroupList4Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(GroupList4Row);
            }
        }

        /// <summary>
        /// Typed view of one GroupList4 row. It has a single child accessor, since no further group
        /// level hangs below GroupList4.
        /// </summary>
        [DebuggerStepThrough]
        public class GroupList4Row : DataRow
        {
            private GroupList4DataTable tableGroupList4;

            internal GroupList4Row(DataRowBuilder rb) : base(rb)
            {
                this.tableGroupList4 = (GroupList4DataTable) base.Table;
            }

            public string Name
            {
                get
                {
                    return (string) base[this.tableGroupList4.NameColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (base.IsNull(this.tableGroupList4.CommentColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableGroupList4.CommentColumn];
                }
            }

            /// <summary>
            /// Returns the DataGroups4 rows under this group through the relation
            /// GroupList4_DataGroups4.
            /// </summary>
            public DataGroups4Row[] GetDataGroups4Rows()
            {
                return (DataGroups4Row[]) base.GetChildRows(base.Table.ChildRelations["GroupList4_DataGroups4"]);
            }
        }

        /// <summary>
        /// Table named DataGroups4, with the shared data-group layout under the parent key
        /// GroupList4_Id. Its key DataGroups4_Id is what AddressSettings4 rows refer to.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroups4DataTable : DataTable
        {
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
            private DataColumn columnDataGroups4_Id;
            private DataColumn columnGroupList4_Id;

            /// <summary>
            /// Passes "DataGroups4" as the TableName and creates the columns at once.
            /// </summary>
            internal DataGroups4DataTable() : base("DataGroups4")
            {
                this.InitClass();
            }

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

            internal DataColumn DataGroups4_IdColumn
            {
                get
                {
                    return this.columnDataGroups4_Id;
                }
            }

            internal DataColumn GroupList4_IdColumn
            {
                get
                {
                    return this.columnGroupList4_Id;
                }
            }

            /// <summary>
            /// Rebinds the fourteen column fields by name after Columns may have been replaced.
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
                this.columnDataGroups4_Id = base.Columns["DataGroups4_Id"];
                this.columnGroupList4_Id = base.Columns["GroupList4_Id"];
            }

            /// <summary>
            /// Builds the same columns and order as DataGroups, ending with the hidden keys
            /// DataGroups4_Id and GroupList4_Id.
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
                this.columnDataGroups4_Id = new DataColumn("DataGroups4_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups4_Id);
                this.columnGroupList4_Id = new DataColumn("GroupList4_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupList4_Id);
                // Primary key on DataGroups4_Id. As in the other data-group tables, Name and
                // AllDataEdit are required and AllDataEdit defaults to false.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnDataGroups4_Id }, true));
                this.columnName.AllowDBNull = false;
                this.columnAllDataEdit.AllowDBNull = false;
                this.columnAllDataEdit.DefaultValue = false;
                this.columnDataGroups4_Id.AutoIncrement = true;
                this.columnDataGroups4_Id.AllowDBNull = false;
                this.columnDataGroups4_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataGroups4Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataGroups4Row);
            }
        }

        /// <summary>
        /// Typed view of one DataGroups4 row, with the same fallbacks as DataGroupsRow.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroups4Row : DataRow
        {
            private DataGroups4DataTable tableDataGroups4;

            internal DataGroups4Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataGroups4 = (DataGroups4DataTable) base.Table;
            }

            public string Name
            {
                get
                {
                    return (string) base[this.tableDataGroups4.NameColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (this.IsCommentNull())
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableDataGroups4.CommentColumn];
                }
            }

            public bool AllDataEdit
            {
                get
                {
                    return (bool) base[this.tableDataGroups4.AllDataEditColumn];
                }
            }

            public int CommentPanelHeight
            {
                get
                {
                    if (this.IsCommentPanelHeightNull())
                    {
                        return 0x36;
                    }
                    return (int) base[this.tableDataGroups4.CommentPanelHeightColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups4.MinimumColumn];
                }
            }

            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        // A missing Maximum gives 0xffff, which is 65535; a missing Minimum gives
                        // 0.
                        return 0xffff;
                    }
                    return (int) base[this.tableDataGroups4.MaximumColumn];
                }
            }

            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableDataGroups4.ScaleColumn];
                }
            }

            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 100;
                    }
                    return (int) base[this.tableDataGroups4.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 150;
                    }
                    return (int) base[this.tableDataGroups4.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups4.LayOutLableTextAlignColumn];
                }
            }

            public string BaseAddress
            {
                get
                {
                    if (this.IsBaseAddressNull())
                    {
                        return "0";
                    }
                    return (string) base[this.tableDataGroups4.BaseAddressColumn];
                }
            }

            public string AddressListName
            {
                get
                {
                    if (this.IsAddressListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableDataGroups4.AddressListNameColumn];
                }
            }

            public bool IsCommentNull()
            {
                return base.IsNull(this.tableDataGroups4.CommentColumn);
            }

            public bool IsCommentPanelHeightNull()
            {
                return base.IsNull(this.tableDataGroups4.CommentPanelHeightColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableDataGroups4.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableDataGroups4.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableDataGroups4.ScaleColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableDataGroups4.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableDataGroups4.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableDataGroups4.LayOutLableTextAlignColumn);
            }

            public bool IsBaseAddressNull()
            {
                return base.IsNull(this.tableDataGroups4.BaseAddressColumn);
            }

            public bool IsAddressListNameNull()
            {
                return base.IsNull(this.tableDataGroups4.AddressListNameColumn);
            }

            /// <summary>
            /// Returns the AddressSettings4 rows under this group through the relation
            /// DataGroups4_AddressSettings4.
            /// </summary>
            public AddressSettings4Row[] GetAddressSettings4Rows()
            {
                return (AddressSettings4Row[]) base.GetChildRows(base.Table.ChildRelations["DataGroups4_AddressSettings4"]);
            }
        }

        /// <summary>
        /// Table named AddressSettings with twenty-four columns describing one addressed entry:
        /// label, unit, comment and template strings, int columns named DataType, ListType,
        /// DataSize, three LayOut values, Minimum, Maximum, Scale and AdderssBit, a required
        /// Address string, bool flags, Value, ReadWriteMode and DataListName strings, its own
        /// hidden key, and the hidden DataGroups_Id of its group. AddressSettings1, 2, 3, 4 and 8
        /// repeat this layout under other parents.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettingsDataTable : DataTable
        {
            private DataColumn columnTemplateName;
            private DataColumn columnLable;
            private DataColumn columnUnitString;
            private DataColumn columnComment;
            private DataColumn columnDataType;
            private DataColumn columnListType;
            private DataColumn columnDataSize;
            private DataColumn columnLayOutDataWidth;
            private DataColumn columnLayOutLableWidth;
            private DataColumn columnLayOutLableTextAlign;
            private DataColumn columnMinimum;
            private DataColumn columnMaximum;
            private DataColumn columnScale;
            private DataColumn columnAddress;
            private DataColumn columnAdderssBit;
            private DataColumn columnReadOnly;
            private DataColumn columnAutoReloadOFF;
            private DataColumn columnSoundFileName;
            private DataColumn columnValue;
            private DataColumn columnReadWriteMode;
            private DataColumn columnReloadLoop;
            private DataColumn columnDataListName;
            /// <summary>
            /// AddressSettings_Id is this table's key, which DataList rows point back to.
            /// DataGroups_Id names the owning DataGroups row.
            /// </summary>
            private DataColumn columnAddressSettings_Id;
            private DataColumn columnDataGroups_Id;

            /// <summary>
            /// Passes "AddressSettings" as the TableName and builds the columns at once.
            /// </summary>
            internal AddressSettingsDataTable() : base("AddressSettings")
            {
                this.InitClass();
            }

            /// <summary>
            /// Internal column accessors used by AddressSettingsRow to index values by column
            /// object.
            /// </summary>
            internal DataColumn TemplateNameColumn
            {
                get
                {
                    return this.columnTemplateName;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn UnitStringColumn
            {
                get
                {
                    return this.columnUnitString;
                }
            }

            internal DataColumn CommentColumn
            {
                get
                {
                    return this.columnComment;
                }
            }

            internal DataColumn DataTypeColumn
            {
                get
                {
                    return this.columnDataType;
                }
            }

            internal DataColumn ListTypeColumn
            {
                get
                {
                    return this.columnListType;
                }
            }

            internal DataColumn DataSizeColumn
            {
                get
                {
                    return this.columnDataSize;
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

            internal DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }

            internal DataColumn AdderssBitColumn
            {
                get
                {
                    return this.columnAdderssBit;
                }
            }

            internal DataColumn ReadOnlyColumn
            {
                get
                {
                    return this.columnReadOnly;
                }
            }

            internal DataColumn AutoReloadOFFColumn
            {
                get
                {
                    return this.columnAutoReloadOFF;
                }
            }

            internal DataColumn SoundFileNameColumn
            {
                get
                {
                    return this.columnSoundFileName;
                }
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn ReadWriteModeColumn
            {
                get
                {
                    return this.columnReadWriteMode;
                }
            }

            internal DataColumn ReloadLoopColumn
            {
                get
                {
                    return this.columnReloadLoop;
                }
            }

            internal DataColumn DataListNameColumn
            {
                get
                {
                    return this.columnDataListName;
                }
            }

            internal DataColumn AddressSettings_IdColumn
            {
                get
                {
                    return this.columnAddressSettings_Id;
                }
            }

            internal DataColumn DataGroups_IdColumn
            {
                get
                {
                    return this.columnDataGroups_Id;
                }
            }

            /// <summary>
            /// Rebinds the twenty-four column fields by name. The names must match exactly,
            /// including the spellings Lable and AdderssBit, or the field is left null.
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
                this.columnAddress = base.Columns["Address"];
                this.columnAdderssBit = base.Columns["AdderssBit"];
                this.columnReadOnly = base.Columns["ReadOnly"];
                this.columnAutoReloadOFF = base.Columns["AutoReloadOFF"];
                this.columnSoundFileName = base.Columns["SoundFileName"];
                this.columnValue = base.Columns["Value"];
                this.columnReadWriteMode = base.Columns["ReadWriteMode"];
                this.columnReloadLoop = base.Columns["ReloadLoop"];
                this.columnDataListName = base.Columns["DataListName"];
                this.columnAddressSettings_Id = base.Columns["AddressSettings_Id"];
                this.columnDataGroups_Id = base.Columns["DataGroups_Id"];
            }

            /// <summary>
            /// Creates the columns in declaration order. Ten of them are ints, four are bools,
            /// eight are strings, and the last two are hidden int keys.
            /// </summary>
            private void InitClass()
            {
                this.columnTemplateName = new DataColumn("TemplateName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTemplateName);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnUnitString = new DataColumn("UnitString", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnitString);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnDataType = new DataColumn("DataType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnListType = new DataColumn("ListType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnListType);
                this.columnDataSize = new DataColumn("DataSize", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataSize);
                this.columnLayOutDataWidth = new DataColumn("LayOutDataWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutDataWidth);
                this.columnLayOutLableWidth = new DataColumn("LayOutLableWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableWidth);
                this.columnLayOutLableTextAlign = new DataColumn("LayOutLableTextAlign", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableTextAlign);
                this.columnMinimum = new DataColumn("Minimum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMinimum);
                this.columnMaximum = new DataColumn("Maximum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMaximum);
                this.columnScale = new DataColumn("Scale", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnScale);
                // Address is a string column, so any address format is stored as text without
                // being parsed.
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                // AdderssBit is an int column, and the row getter falls back to 0 when it is
                // missing.
                this.columnAdderssBit = new DataColumn("AdderssBit", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAdderssBit);
                this.columnReadOnly = new DataColumn("ReadOnly", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReadOnly);
                this.columnAutoReloadOFF = new DataColumn("AutoReloadOFF", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAutoReloadOFF);
                this.columnSoundFileName = new DataColumn("SoundFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSoundFileName);
                // Value is the one string column that the row class can also write.
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnReadWriteMode = new DataColumn("ReadWriteMode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReadWriteMode);
                this.columnReloadLoop = new DataColumn("ReloadLoop", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReloadLoop);
                this.columnDataListName = new DataColumn("DataListName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataListName);
                // The hidden key columns stay out of XML element content. AddressSettings_Id
                // identifies the row, and DataGroups_Id carries the parent's key.
                this.columnAddressSettings_Id = new DataColumn("AddressSettings_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings_Id);
                this.columnDataGroups_Id = new DataColumn("DataGroups_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups_Id);
                // Makes AddressSettings_Id the primary key, so each address row has a distinct,
                // auto-numbered identity.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnAddressSettings_Id }, true));
                // Address is the only required data column. Every other value may be missing, and
                // the row getters then return fallbacks.
                this.columnAddress.AllowDBNull = false;
                this.columnAddressSettings_Id.AutoIncrement = true;
                this.columnAddressSettings_Id.AllowDBNull = false;
                this.columnAddressSettings_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AddressSettingsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AddressSettingsRow);
            }
        }

        /// <summary>
        /// Typed view of one AddressSettings row. Address is read directly. Other strings fall back
        /// either to null (TemplateName, UnitString, SoundFileName, Value, ReadWriteMode,
        /// DataListName) or to string.Empty (Lable, Comment), ints mostly to 0, DataSize and Scale
        /// to 1, and flags to false.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettingsRow : DataRow
        {
            private AddressSettingsDataTable tableAddressSettings;

            internal AddressSettingsRow(DataRowBuilder rb) : base(rb)
            {
                this.tableAddressSettings = (AddressSettingsDataTable) base.Table;
            }

            /// <summary>
            /// A missing TemplateName returns null, so a null check distinguishes rows that name a
            /// template from rows that do not.
            /// </summary>
            public string TemplateName
            {
                get
                {
                    if (this.IsTemplateNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings.TemplateNameColumn];
                }
            }

            /// <summary>
            /// A missing Lable returns string.Empty, unlike TemplateName and UnitString, which
            /// return null.
            /// </summary>
            public string Lable
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.LableColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings.LableColumn];
                }
            }

            /// <summary>
            /// A missing UnitString returns null.
            /// </summary>
            public string UnitString
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.UnitStringColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings.UnitStringColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.CommentColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings.CommentColumn];
                }
            }

            /// <summary>
            /// DataType and ListType fall back to 0 when missing, so a stored 0 and an absent value
            /// look the same through these properties.
            /// </summary>
            public int DataType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.DataTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings.DataTypeColumn];
                }
            }

            public int ListType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.ListTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings.ListTypeColumn];
                }
            }

            /// <summary>
            /// DataSize falls back to 1, not 0, so an entry with no DataSize reports a size of 1.
            /// </summary>
            public int DataSize
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.DataSizeColumn))
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings.DataSizeColumn];
                }
            }

            /// <summary>
            /// The address-level layout values fall back to 0, while the data-group rows fall back
            /// to 100, 150 and 0. A stored 0 is indistinguishable from a missing value here except
            /// through IsLayOutDataWidthNull and the similar helpers.
            /// </summary>
            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings.LayOutLableTextAlignColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings.MinimumColumn];
                }
            }

            /// <summary>
            /// Maximum falls back to 0 here, not to 0xffff as in the data-group rows, so an address
            /// entry with only Minimum 5 stored reports the range 5 to 0. IsMaximumNull tells
            /// whether a maximum was actually stored.
            /// </summary>
            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings.MaximumColumn];
                }
            }

            /// <summary>
            /// Scale falls back to 1, the same as in the data-group rows.
            /// </summary>
            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings.ScaleColumn];
                }
            }

            /// <summary>
            /// Address is required, so it is cast directly. On a row whose Address has not been set
            /// yet, the cast of DBNull throws InvalidCastException.
            /// </summary>
            public string Address
            {
                get
                {
                    return (string) base[this.tableAddressSettings.AddressColumn];
                }
            }

            /// <summary>
            /// A missing AdderssBit reads as 0, so bit 0 and a missing bit look the same except
            /// through IsAdderssBitNull.
            /// </summary>
            public int AdderssBit
            {
                get
                {
                    if (this.IsAdderssBitNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings.AdderssBitColumn];
                }
            }

            /// <summary>
            /// ReadOnly, AutoReloadOFF and ReloadLoop read false when missing.
            /// </summary>
            public bool ReadOnly
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.ReadOnlyColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings.ReadOnlyColumn];
                }
            }

            public bool AutoReloadOFF
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.AutoReloadOFFColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings.AutoReloadOFFColumn];
                }
            }

            /// <summary>
            /// A missing SoundFileName returns null.
            /// </summary>
            public string SoundFileName
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.SoundFileNameColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings.SoundFileNameColumn];
                }
            }

            /// <summary>
            /// Value is readable and writable. Reading returns null when the column holds DBNull.
            /// </summary>
            public string Value
            {
                get
                {
                    if (this.IsValueNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings.ValueColumn];
                }
                // The write goes through the DataRow indexer. On a row that belongs to the table,
                // it raises the change events and marks an Unchanged row as Modified until changes
                // are accepted or rejected.
                set
                {
                    base[this.tableAddressSettings.ValueColumn] = value;
                }
            }

            /// <summary>
            /// A missing ReadWriteMode returns null; the stored text is returned unchanged and not
            /// checked against any set of values.
            /// </summary>
            public string ReadWriteMode
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.ReadWriteModeColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings.ReadWriteModeColumn];
                }
            }

            public bool ReloadLoop
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings.ReloadLoopColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings.ReloadLoopColumn];
                }
            }

            /// <summary>
            /// A missing DataListName returns null, so a null check tells whether the entry names a
            /// list.
            /// </summary>
            public string DataListName
            {
                get
                {
                    if (this.IsDataListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings.DataListNameColumn];
                }
            }

            /// <summary>
            /// Parent lookup through the relation DataGroups_AddressSettings. It returns null when
            /// the row has no parent in that relation, for example when its DataGroups_Id is
            /// DBNull.
            /// </summary>
            public DataGroupsRow DataGroupsRow
            {
                get
                {
                    return (DataGroupsRow) base.GetParentRow(base.Table.ParentRelations["DataGroups_AddressSettings"]);
                }
            }

            /// <summary>
            /// The IsXNull helpers cover the optional columns whose getters substitute fallbacks,
            /// so callers can tell a stored 0 or null from a missing one.
            /// </summary>
            public bool IsTemplateNameNull()
            {
                return base.IsNull(this.tableAddressSettings.TemplateNameColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableAddressSettings.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableAddressSettings.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableAddressSettings.LayOutLableTextAlignColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableAddressSettings.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableAddressSettings.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableAddressSettings.ScaleColumn);
            }

            public bool IsAdderssBitNull()
            {
                return base.IsNull(this.tableAddressSettings.AdderssBitColumn);
            }

            public bool IsValueNull()
            {
                return base.IsNull(this.tableAddressSettings.ValueColumn);
            }

            public bool IsDataListNameNull()
            {
                return base.IsNull(this.tableAddressSettings.DataListNameColumn);
            }

            /// <summary>
            /// Returns the DataList rows under this address entry through the relation
            /// AddressSettings_DataList, typed by DataListDataTable's GetRowType.
            /// </summary>
            public DataListRow[] GetDataListRows()
            {
                return (DataListRow[]) base.GetChildRows(base.Table.ChildRelations["AddressSettings_DataList"]);
            }
        }

        /// <summary>
        /// Table named AddressSettings1, with the same twenty-four-column layout as AddressSettings
        /// but with the parent key DataGroups1_Id, so its rows sit under DataGroups1 rows.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings1DataTable : DataTable
        {
            private DataColumn columnTemplateName;
            private DataColumn columnLable;
            private DataColumn columnUnitString;
            private DataColumn columnComment;
            private DataColumn columnDataType;
            private DataColumn columnListType;
            private DataColumn columnDataSize;
            private DataColumn columnLayOutDataWidth;
            private DataColumn columnLayOutLableWidth;
            private DataColumn columnLayOutLableTextAlign;
            private DataColumn columnMinimum;
            private DataColumn columnMaximum;
            private DataColumn columnScale;
            private DataColumn columnAddress;
            private DataColumn columnAdderssBit;
            private DataColumn columnReadOnly;
            private DataColumn columnAutoReloadOFF;
            private DataColumn columnSoundFileName;
            private DataColumn columnValue;
            private DataColumn columnReadWriteMode;
            private DataColumn columnReloadLoop;
            private DataColumn columnDataListName;
            /// <summary>
            /// AddressSettings1_Id is the auto-numbered key that DataList1 rows point back to, and
            /// DataGroups1_Id links to the owning DataGroups1 row.
            /// </summary>
            private DataColumn columnAddressSettings1_Id;
            private DataColumn columnDataGroups1_Id;

            /// <summary>
            /// Passes "AddressSettings1" as the TableName and builds the columns at once.
            /// </summary>
            internal AddressSettings1DataTable() : base("AddressSettings1")
            {
                this.InitClass();
            }

            internal DataColumn TemplateNameColumn
            {
                get
                {
                    return this.columnTemplateName;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn UnitStringColumn
            {
                get
                {
                    return this.columnUnitString;
                }
            }

            internal DataColumn CommentColumn
            {
                get
                {
                    return this.columnComment;
                }
            }

            internal DataColumn DataTypeColumn
            {
                get
                {
                    return this.columnDataType;
                }
            }

            internal DataColumn ListTypeColumn
            {
                get
                {
                    return this.columnListType;
                }
            }

            internal DataColumn DataSizeColumn
            {
                get
                {
                    return this.columnDataSize;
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

            internal DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }

            internal DataColumn AdderssBitColumn
            {
                get
                {
                    return this.columnAdderssBit;
                }
            }

            internal DataColumn ReadOnlyColumn
            {
                get
                {
                    return this.columnReadOnly;
                }
            }

            internal DataColumn AutoReloadOFFColumn
            {
                get
                {
                    return this.columnAutoReloadOFF;
                }
            }

            internal DataColumn SoundFileNameColumn
            {
                get
                {
                    return this.columnSoundFileName;
                }
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn ReadWriteModeColumn
            {
                get
                {
                    return this.columnReadWriteMode;
                }
            }

            internal DataColumn ReloadLoopColumn
            {
                get
                {
                    return this.columnReloadLoop;
                }
            }

            internal DataColumn DataListNameColumn
            {
                get
                {
                    return this.columnDataListName;
                }
            }

            internal DataColumn AddressSettings1_IdColumn
            {
                get
                {
                    return this.columnAddressSettings1_Id;
                }
            }

            internal DataColumn DataGroups1_IdColumn
            {
                get
                {
                    return this.columnDataGroups1_Id;
                }
            }

            /// <summary>
            /// Rebinds the twenty-four column fields by name, leaving a field null for any name
            /// that is not found.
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
                this.columnAddress = base.Columns["Address"];
                this.columnAdderssBit = base.Columns["AdderssBit"];
                this.columnReadOnly = base.Columns["ReadOnly"];
                this.columnAutoReloadOFF = base.Columns["AutoReloadOFF"];
                this.columnSoundFileName = base.Columns["SoundFileName"];
                this.columnValue = base.Columns["Value"];
                this.columnReadWriteMode = base.Columns["ReadWriteMode"];
                this.columnReloadLoop = base.Columns["ReloadLoop"];
                this.columnDataListName = base.Columns["DataListName"];
                this.columnAddressSettings1_Id = base.Columns["AddressSettings1_Id"];
                this.columnDataGroups1_Id = base.Columns["DataGroups1_Id"];
            }

            /// <summary>
            /// Builds the same columns as AddressSettings in the same order, ending with the hidden
            /// keys AddressSettings1_Id and DataGroups1_Id.
            /// </summary>
            private void InitClass()
            {
                this.columnTemplateName = new DataColumn("TemplateName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTemplateName);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnUnitString = new DataColumn("UnitString", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnitString);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnDataType = new DataColumn("DataType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnListType = new DataColumn("ListType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnListType);
                this.columnDataSize = new DataColumn("DataSize", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataSize);
                this.columnLayOutDataWidth = new DataColumn("LayOutDataWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutDataWidth);
                this.columnLayOutLableWidth = new DataColumn("LayOutLableWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableWidth);
                this.columnLayOutLableTextAlign = new DataColumn("LayOutLableTextAlign", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableTextAlign);
                this.columnMinimum = new DataColumn("Minimum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMinimum);
                this.columnMaximum = new DataColumn("Maximum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMaximum);
                this.columnScale = new DataColumn("Scale", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnScale);
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAdderssBit = new DataColumn("AdderssBit", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAdderssBit);
                this.columnReadOnly = new DataColumn("ReadOnly", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReadOnly);
                this.columnAutoReloadOFF = new DataColumn("AutoReloadOFF", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAutoReloadOFF);
                this.columnSoundFileName = new DataColumn("SoundFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSoundFileName);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnReadWriteMode = new DataColumn("ReadWriteMode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReadWriteMode);
                this.columnReloadLoop = new DataColumn("ReloadLoop", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReloadLoop);
                this.columnDataListName = new DataColumn("DataListName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataListName);
                this.columnAddressSettings1_Id = new DataColumn("AddressSettings1_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings1_Id);
                this.columnDataGroups1_Id = new DataColumn("DataGroups1_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups1_Id);
                // Primary key on AddressSettings1_Id. Address is the only required data column, as
                // in AddressSettings.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnAddressSettings1_Id }, true));
                this.columnAddress.AllowDBNull = false;
                this.columnAddressSettings1_Id.AutoIncrement = true;
                this.columnAddressSettings1_Id.AllowDBNull = false;
                this.columnAddressSettings1_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AddressSettings1Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AddressSettings1Row);
            }
        }

        /// <summary>
        /// Typed view of one AddressSettings1 row, with the same fallbacks as AddressSettingsRow.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings1Row : DataRow
        {
            private AddressSettings1DataTable tableAddressSettings1;

            internal AddressSettings1Row(DataRowBuilder rb) : base(rb)
            {
                this.tableAddressSettings1 = (AddressSettings1DataTable) base.Table;
            }

            public string TemplateName
            {
                get
                {
                    if (this.IsTemplateNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings1.TemplateNameColumn];
                }
            }

            public string Lable
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.LableColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings1.LableColumn];
                }
            }

            public string UnitString
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.UnitStringColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings1.UnitStringColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.CommentColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings1.CommentColumn];
                }
            }

            public int DataType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.DataTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings1.DataTypeColumn];
                }
            }

            public int ListType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.ListTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings1.ListTypeColumn];
                }
            }

            /// <summary>
            /// DataSize falls back to 1, so a missing size reports 1 here too.
            /// </summary>
            public int DataSize
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.DataSizeColumn))
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings1.DataSizeColumn];
                }
            }

            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings1.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings1.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings1.LayOutLableTextAlignColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings1.MinimumColumn];
                }
            }

            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        // Maximum falls back to 0, as in the other address-setting rows.
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings1.MaximumColumn];
                }
            }

            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings1.ScaleColumn];
                }
            }

            public string Address
            {
                get
                {
                    return (string) base[this.tableAddressSettings1.AddressColumn];
                }
            }

            public int AdderssBit
            {
                get
                {
                    if (this.IsAdderssBitNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings1.AdderssBitColumn];
                }
            }

            public bool ReadOnly
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.ReadOnlyColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings1.ReadOnlyColumn];
                }
            }

            public bool AutoReloadOFF
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.AutoReloadOFFColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings1.AutoReloadOFFColumn];
                }
            }

            public string SoundFileName
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.SoundFileNameColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings1.SoundFileNameColumn];
                }
            }

            /// <summary>
            /// Value can be read and written. Reading gives null for DBNull, and writing stores the
            /// given value through the row indexer.
            /// </summary>
            public string Value
            {
                get
                {
                    if (this.IsValueNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings1.ValueColumn];
                }
                set
                {
                    base[this.tableAddressSettings1.ValueColumn] = value;
                }
            }

            public string ReadWriteMode
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.ReadWriteModeColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings1.ReadWriteModeColumn];
                }
            }

            public bool ReloadLoop
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings1.ReloadLoopColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings1.ReloadLoopColumn];
                }
            }

            public string DataListName
            {
                get
                {
                    if (this.IsDataListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings1.DataListNameColumn];
                }
            }

            /// <summary>
            /// Returns the owning DataGroups1 row through the relation
            /// DataGroups1_AddressSettings1, or null when the row has no parent.
            /// </summary>
            public DataGroups1Row DataGroups1Row
            {
                get
                {
                    return (DataGroups1Row) base.GetParentRow(base.Table.ParentRelations["DataGroups1_AddressSettings1"]);
                }
            }

            public bool IsTemplateNameNull()
            {
                return base.IsNull(this.tableAddressSettings1.TemplateNameColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableAddressSettings1.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableAddressSettings1.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableAddressSettings1.LayOutLableTextAlignColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableAddressSettings1.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableAddressSettings1.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableAddressSettings1.ScaleColumn);
            }

            public bool IsAdderssBitNull()
            {
                return base.IsNull(this.tableAddressSettings1.AdderssBitColumn);
            }

            public bool IsValueNull()
            {
                return base.IsNull(this.tableAddressSettings1.ValueColumn);
            }

            public bool IsDataListNameNull()
            {
                return base.IsNull(this.tableAddressSettings1.DataListNameColumn);
            }

            /// <summary>
            /// Returns the DataList1 rows under this address entry through the relation
            /// AddressSettings1_DataList1.
            /// </summary>
            public DataList1Row[] GetDataList1Rows()
            {
                return (DataList1Row[]) base.GetChildRows(base.Table.ChildRelations["AddressSettings1_DataList1"]);
            }
        }

        /// <summary>
        /// Table named AddressSettings2, with the same address-setting layout under the parent key
        /// DataGroups2_Id. Its rows are reached from DataGroups2Row.GetAddressSettings2Rows.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings2DataTable : DataTable
        {
            private DataColumn columnTemplateName;
            private DataColumn columnLable;
            private DataColumn columnUnitString;
            private DataColumn columnComment;
            private DataColumn columnDataType;
            private DataColumn columnListType;
            private DataColumn columnDataSize;
            private DataColumn columnLayOutDataWidth;
            private DataColumn columnLayOutLableWidth;
            private DataColumn columnLayOutLableTextAlign;
            private DataColumn columnMinimum;
            private DataColumn columnMaximum;
            private DataColumn columnScale;
            private DataColumn columnAddress;
            private DataColumn columnAdderssBit;
            private DataColumn columnReadOnly;
            private DataColumn columnAutoReloadOFF;
            private DataColumn columnSoundFileName;
            private DataColumn columnValue;
            private DataColumn columnReadWriteMode;
            private DataColumn columnReloadLoop;
            private DataColumn columnDataListName;
            private DataColumn columnAddressSettings2_Id;
            private DataColumn columnDataGroups2_Id;

            /// <summary>
            /// Passes "AddressSettings2" as the TableName and builds the columns at once.
            /// </summary>
            internal AddressSettings2DataTable() : base("AddressSettings2")
            {
                this.InitClass();
            }

            internal DataColumn TemplateNameColumn
            {
                get
                {
                    return this.columnTemplateName;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn UnitStringColumn
            {
                get
                {
                    return this.columnUnitString;
                }
            }

            internal DataColumn CommentColumn
            {
                get
                {
                    return this.columnComment;
                }
            }

            internal DataColumn DataTypeColumn
            {
                get
                {
                    return this.columnDataType;
                }
            }

            internal DataColumn ListTypeColumn
            {
                get
                {
                    return this.columnListType;
                }
            }

            internal DataColumn DataSizeColumn
            {
                get
                {
                    return this.columnDataSize;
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

            internal DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }

            internal DataColumn AdderssBitColumn
            {
                get
                {
                    return this.columnAdderssBit;
                }
            }

            internal DataColumn ReadOnlyColumn
            {
                get
                {
                    return this.columnReadOnly;
                }
            }

            internal DataColumn AutoReloadOFFColumn
            {
                get
                {
                    return this.columnAutoReloadOFF;
                }
            }

            internal DataColumn SoundFileNameColumn
            {
                get
                {
                    return this.columnSoundFileName;
                }
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn ReadWriteModeColumn
            {
                get
                {
                    return this.columnReadWriteMode;
                }
            }

            internal DataColumn ReloadLoopColumn
            {
                get
                {
                    return this.columnReloadLoop;
                }
            }

            internal DataColumn DataListNameColumn
            {
                get
                {
                    return this.columnDataListName;
                }
            }

            internal DataColumn AddressSettings2_IdColumn
            {
                get
                {
                    return this.columnAddressSettings2_Id;
                }
            }

            internal DataColumn DataGroups2_IdColumn
            {
                get
                {
                    return this.columnDataGroups2_Id;
                }
            }

            /// <summary>
            /// Rebinds the twenty-four column fields by name.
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
                this.columnAddress = base.Columns["Address"];
                this.columnAdderssBit = base.Columns["AdderssBit"];
                this.columnReadOnly = base.Columns["ReadOnly"];
                this.columnAutoReloadOFF = base.Columns["AutoReloadOFF"];
                this.columnSoundFileName = base.Columns["SoundFileName"];
                this.columnValue = base.Columns["Value"];
                this.columnReadWriteMode = base.Columns["ReadWriteMode"];
                this.columnReloadLoop = base.Columns["ReloadLoop"];
                this.columnDataListName = base.Columns["DataListName"];
                this.columnAddressSettings2_Id = base.Columns["AddressSettings2_Id"];
                this.columnDataGroups2_Id = base.Columns["DataGroups2_Id"];
            }

            /// <summary>
            /// Builds the same columns as AddressSettings, ending with the hidden keys
            /// AddressSettings2_Id and DataGroups2_Id.
            /// </summary>
            private void InitClass()
            {
                this.columnTemplateName = new DataColumn("TemplateName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTemplateName);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnUnitString = new DataColumn("UnitString", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnitString);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnDataType = new DataColumn("DataType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnListType = new DataColumn("ListType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnListType);
                this.columnDataSize = new DataColumn("DataSize", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataSize);
                this.columnLayOutDataWidth = new DataColumn("LayOutDataWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutDataWidth);
                this.columnLayOutLableWidth = new DataColumn("LayOutLableWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableWidth);
                this.columnLayOutLableTextAlign = new DataColumn("LayOutLableTextAlign", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableTextAlign);
                this.columnMinimum = new DataColumn("Minimum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMinimum);
                this.columnMaximum = new DataColumn("Maximum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMaximum);
                this.columnScale = new DataColumn("Scale", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnScale);
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAdderssBit = new DataColumn("AdderssBit", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAdderssBit);
                this.columnReadOnly = new DataColumn("ReadOnly", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReadOnly);
                this.columnAutoReloadOFF = new DataColumn("AutoReloadOFF", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAutoReloadOFF);
                this.columnSoundFileName = new DataColumn("SoundFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSoundFileName);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnReadWriteMode = new DataColumn("ReadWriteMode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReadWriteMode);
                this.columnReloadLoop = new DataColumn("ReloadLoop", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReloadLoop);
                this.columnDataListName = new DataColumn("DataListName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataListName);
                this.columnAddressSettings2_Id = new DataColumn("AddressSettings2_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings2_Id);
                this.columnDataGroups2_Id = new DataColumn("DataGroups2_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups2_Id);
                // Primary key on AddressSettings2_Id. Address is the only required data column.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnAddressSettings2_Id }, true));
                this.columnAddress.AllowDBNull = false;
                this.columnAddressSettings2_Id.AutoIncrement = true;
                this.columnAddressSettings2_Id.AllowDBNull = false;
                this.columnAddressSettings2_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AddressSettings2Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AddressSettings2Row);
            }
        }

        /// <summary>
        /// Typed view of one AddressSettings2 row, with the same fallbacks as AddressSettingsRow.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings2Row : DataRow
        {
            private AddressSettings2DataTable tableAddressSettings2;

            internal AddressSettings2Row(DataRowBuilder rb) : base(rb)
            {
                this.tableAddressSettings2 = (AddressSettings2DataTable) base.Table;
            }

            public string TemplateName
            {
                get
                {
                    if (this.IsTemplateNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings2.TemplateNameColumn];
                }
            }

            public string Lable
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.LableColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings2.LableColumn];
                }
            }

            public string UnitString
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.UnitStringColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings2.UnitStringColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.CommentColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings2.CommentColumn];
                }
            }

            public int DataType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.DataTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings2.DataTypeColumn];
                }
            }

            public int ListType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.ListTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings2.ListTypeColumn];
                }
            }

            public int DataSize
            {
                get
                {
                    // A missing DataSize reads as 1.
                    if (base.IsNull(this.tableAddressSettings2.DataSizeColumn))
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings2.DataSizeColumn];
                }
            }

            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings2.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings2.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings2.LayOutLableTextAlignColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings2.MinimumColumn];
                }
            }

            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings2.MaximumColumn];
                }
            }

            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings2.ScaleColumn];
                }
            }

            public string Address
            {
                get
                {
                    return (string) base[this.tableAddressSettings2.AddressColumn];
                }
            }

            public int AdderssBit
            {
                get
                {
                    if (this.IsAdderssBitNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings2.AdderssBitColumn];
                }
            }

            public bool ReadOnly
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.ReadOnlyColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings2.ReadOnlyColumn];
                }
            }

            public bool AutoReloadOFF
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.AutoReloadOFFColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings2.AutoReloadOFFColumn];
                }
            }

            public string SoundFileName
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.SoundFileNameColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings2.SoundFileNameColumn];
                }
            }

            /// <summary>
            /// Value is writable here as in the other address-setting rows, and a missing value
            /// reads as null.
            /// </summary>
            public string Value
            {
                get
                {
                    if (this.IsValueNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings2.ValueColumn];
                }
                set
                {
                    base[this.tableAddressSettings2.ValueColumn] = value;
                }
            }

            public string ReadWriteMode
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.ReadWriteModeColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings2.ReadWriteModeColumn];
                }
            }

            public bool ReloadLoop
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings2.ReloadLoopColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings2.ReloadLoopColumn];
                }
            }

            public string DataListName
            {
                get
                {
                    if (this.IsDataListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings2.DataListNameColumn];
                }
            }

            /// <summary>
            /// Returns the owning DataGroups2 row through the relation
            /// DataGroups2_AddressSettings2, or null when there is none.
            /// </summary>
            public DataGroups2Row DataGroups2Row
            {
                get
                {
                    return (DataGroups2Row) base.GetParentRow(base.Table.ParentRelations["DataGroups2_AddressSettings2"]);
                }
            }

            public bool IsTemplateNameNull()
            {
                return base.IsNull(this.tableAddressSettings2.TemplateNameColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableAddressSettings2.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableAddressSettings2.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableAddressSettings2.LayOutLableTextAlignColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableAddressSettings2.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableAddressSettings2.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableAddressSettings2.ScaleColumn);
            }

            public bool IsAdderssBitNull()
            {
                return base.IsNull(this.tableAddressSettings2.AdderssBitColumn);
            }

            public bool IsValueNull()
            {
                return base.IsNull(this.tableAddressSettings2.ValueColumn);
            }

            public bool IsDataListNameNull()
            {
                return base.IsNull(this.tableAddressSettings2.DataListNameColumn);
            }

            /// <summary>
            /// Returns the DataList2 rows under this entry through the relation
            /// AddressSettings2_DataList2.
            /// </summary>
            public DataList2Row[] GetDataList2Rows()
            {
                return (DataList2Row[]) base.GetChildRows(base.Table.ChildRelations["AddressSettings2_DataList2"]);
            }
        }

        /// <summary>
        /// Table named AddressSettings3, with the address-setting layout under the parent key
        /// DataGroups3_Id.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings3DataTable : DataTable
        {
            private DataColumn columnTemplateName;
            private DataColumn columnLable;
            private DataColumn columnUnitString;
            private DataColumn columnComment;
            private DataColumn columnDataType;
            private DataColumn columnListType;
            private DataColumn columnDataSize;
            private DataColumn columnLayOutDataWidth;
            private DataColumn columnLayOutLableWidth;
            private DataColumn columnLayOutLableTextAlign;
            private DataColumn columnMinimum;
            private DataColumn columnMaximum;
            private DataColumn columnScale;
            private DataColumn columnAddress;
            private DataColumn columnAdderssBit;
            private DataColumn columnReadOnly;
            private DataColumn columnAutoReloadOFF;
            private DataColumn columnSoundFileName;
            private DataColumn columnValue;
            private DataColumn columnReadWriteMode;
            private DataColumn columnReloadLoop;
            private DataColumn columnDataListName;
            private DataColumn columnAddressSettings3_Id;
            private DataColumn columnDataGroups3_Id;

            /// <summary>
            /// Passes "AddressSettings3" as the TableName and builds the columns at once.
            /// </summary>
            internal AddressSettings3DataTable() : base("AddressSettings3")
            {
                this.InitClass();
            }

            internal DataColumn TemplateNameColumn
            {
                get
                {
                    return this.columnTemplateName;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn UnitStringColumn
            {
                get
                {
                    return this.columnUnitString;
                }
            }

            internal DataColumn CommentColumn
            {
                get
                {
                    return this.columnComment;
                }
            }

            internal DataColumn DataTypeColumn
            {
                get
                {
                    return this.columnDataType;
                }
            }

            internal DataColumn ListTypeColumn
            {
                get
                {
                    return this.columnListType;
                }
            }

            internal DataColumn DataSizeColumn
            {
                get
                {
                    return this.columnDataSize;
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

            internal DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }

            internal DataColumn AdderssBitColumn
            {
                get
                {
                    return this.columnAdderssBit;
                }
            }

            internal DataColumn ReadOnlyColumn
            {
                get
                {
                    return this.columnReadOnly;
                }
            }

            internal DataColumn AutoReloadOFFColumn
            {
                get
                {
                    return this.columnAutoReloadOFF;
                }
            }

            internal DataColumn SoundFileNameColumn
            {
                get
                {
                    return this.columnSoundFileName;
                }
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn ReadWriteModeColumn
            {
                get
                {
                    return this.columnReadWriteMode;
                }
            }

            internal DataColumn ReloadLoopColumn
            {
                get
                {
                    return this.columnReloadLoop;
                }
            }

            internal DataColumn DataListNameColumn
            {
                get
                {
                    return this.columnDataListName;
                }
            }

            internal DataColumn AddressSettings3_IdColumn
            {
                get
                {
                    return this.columnAddressSettings3_Id;
                }
            }

            internal DataColumn DataGroups3_IdColumn
            {
                get
                {
                    return this.columnDataGroups3_Id;
                }
            }

            /// <summary>
            /// Rebinds the twenty-four column fields by name.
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
                this.columnAddress = base.Columns["Address"];
                this.columnAdderssBit = base.Columns["AdderssBit"];
                this.columnReadOnly = base.Columns["ReadOnly"];
                this.columnAutoReloadOFF = base.Columns["AutoReloadOFF"];
                this.columnSoundFileName = base.Columns["SoundFileName"];
                this.columnValue = base.Columns["Value"];
                this.columnReadWriteMode = base.Columns["ReadWriteMode"];
                this.columnReloadLoop = base.Columns["ReloadLoop"];
                this.columnDataListName = base.Columns["DataListName"];
                this.columnAddressSettings3_Id = base.Columns["AddressSettings3_Id"];
                this.columnDataGroups3_Id = base.Columns["DataGroups3_Id"];
            }

            /// <summary>
            /// Builds the same columns as AddressSettings, ending with the hidden keys
            /// AddressSettings3_Id and DataGroups3_Id.
            /// </summary>
            private void InitClass()
            {
                this.columnTemplateName = new DataColumn("TemplateName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTemplateName);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnUnitString = new DataColumn("UnitString", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnitString);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnDataType = new DataColumn("DataType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnListType = new DataColumn("ListType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnListType);
                this.columnDataSize = new DataColumn("DataSize", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataSize);
                this.columnLayOutDataWidth = new DataColumn("LayOutDataWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutDataWidth);
                this.columnLayOutLableWidth = new DataColumn("LayOutLableWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableWidth);
                this.columnLayOutLableTextAlign = new DataColumn("LayOutLableTextAlign", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableTextAlign);
                this.columnMinimum = new DataColumn("Minimum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMinimum);
                this.columnMaximum = new DataColumn("Maximum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMaximum);
                this.columnScale = new DataColumn("Scale", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnScale);
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAdderssBit = new DataColumn("AdderssBit", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAdderssBit);
                this.columnReadOnly = new DataColumn("ReadOnly", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReadOnly);
                this.columnAutoReloadOFF = new DataColumn("AutoReloadOFF", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAutoReloadOFF);
                this.columnSoundFileName = new DataColumn("SoundFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSoundFileName);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnReadWriteMode = new DataColumn("ReadWriteMode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReadWriteMode);
                this.columnReloadLoop = new DataColumn("ReloadLoop", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReloadLoop);
                this.columnDataListName = new DataColumn("DataListName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataListName);
                this.columnAddressSettings3_Id = new DataColumn("AddressSettings3_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings3_Id);
                this.columnDataGroups3_Id = new DataColumn("DataGroups3_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups3_Id);
                // Primary key on AddressSettings3_Id. Address is the only required data column.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnAddressSettings3_Id }, true));
                this.columnAddress.AllowDBNull = false;
                this.columnAddressSettings3_Id.AutoIncrement = true;
                this.columnAddressSettings3_Id.AllowDBNull = false;
                this.columnAddressSettings3_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AddressSettings3Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AddressSettings3Row);
            }
        }

        /// <summary>
        /// Typed view of one AddressSettings3 row, with the same fallbacks as AddressSettingsRow.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings3Row : DataRow
        {
            private AddressSettings3DataTable tableAddressSettings3;

            internal AddressSettings3Row(DataRowBuilder rb) : base(rb)
            {
                this.tableAddressSettings3 = (AddressSettings3DataTable) base.Table;
            }

            public string TemplateName
            {
                get
                {
                    if (this.IsTemplateNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings3.TemplateNameColumn];
                }
            }

            public string Lable
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.LableColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings3.LableColumn];
                }
            }

            public string UnitString
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.UnitStringColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings3.UnitStringColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.CommentColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings3.CommentColumn];
                }
            }

            public int DataType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.DataTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings3.DataTypeColumn];
                }
            }

            public int ListType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.ListTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings3.ListTypeColumn];
                }
            }

            public int DataSize
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.DataSizeColumn))
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings3.DataSizeColumn];
                }
            }

            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings3.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings3.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings3.LayOutLableTextAlignColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings3.MinimumColumn];
                }
            }

            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        // A missing Maximum reads as 0 here, while the parent DataGroups3 row
                        // falls back to 0xffff.
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings3.MaximumColumn];
                }
            }

            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings3.ScaleColumn];
                }
            }

            public string Address
            {
                get
                {
                    return (string) base[this.tableAddressSettings3.AddressColumn];
                }
            }

            public int AdderssBit
            {
                get
                {
                    if (this.IsAdderssBitNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings3.AdderssBitColumn];
                }
            }

            public bool ReadOnly
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.ReadOnlyColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings3.ReadOnlyColumn];
                }
            }

            public bool AutoReloadOFF
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.AutoReloadOFFColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings3.AutoReloadOFFColumn];
                }
            }

            public string SoundFileName
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.SoundFileNameColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings3.SoundFileNameColumn];
                }
            }

            /// <summary>
            /// Value can be read and written; a missing value reads as null.
            /// </summary>
            public string Value
            {
                get
                {
                    if (this.IsValueNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings3.ValueColumn];
                }
                set
                {
                    base[this.tableAddressSettings3.ValueColumn] = value;
                }
            }

            public string ReadWriteMode
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.ReadWriteModeColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings3.ReadWriteModeColumn];
                }
            }

            public bool ReloadLoop
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings3.ReloadLoopColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings3.ReloadLoopColumn];
                }
            }

            public string DataListName
            {
                get
                {
                    if (this.IsDataListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings3.DataListNameColumn];
                }
            }

            /// <summary>
            /// Returns the owning DataGroups3 row through the relation
            /// DataGroups3_AddressSettings3, or null.
            /// </summary>
            public DataGroups3Row DataGroups3Row
            {
                get
                {
                    return (DataGroups3Row) base.GetParentRow(base.Table.ParentRelations["DataGroups3_AddressSettings3"]);
                }
            }

            public bool IsTemplateNameNull()
            {
                return base.IsNull(this.tableAddressSettings3.TemplateNameColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableAddressSettings3.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableAddressSettings3.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableAddressSettings3.LayOutLableTextAlignColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableAddressSettings3.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableAddressSettings3.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableAddressSettings3.ScaleColumn);
            }

            public bool IsAdderssBitNull()
            {
                return base.IsNull(this.tableAddressSettings3.AdderssBitColumn);
            }

            public bool IsValueNull()
            {
                return base.IsNull(this.tableAddressSettings3.ValueColumn);
            }

            public bool IsDataListNameNull()
            {
                return base.IsNull(this.tableAddressSettings3.DataListNameColumn);
            }

            /// <summary>
            /// Returns the DataList3 rows under this entry through the relation
            /// AddressSettings3_DataList3.
            /// </summary>
            public DataList3Row[] GetDataList3Rows()
            {
                return (DataList3Row[]) base.GetChildRows(base.Table.ChildRelations["AddressSettings3_DataList3"]);
            }
        }

        /// <summary>
        /// Table named AddressSettings4, with the address-setting layout under the parent key
        /// DataGroups4_Id.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings4DataTable : DataTable
        {
            private DataColumn columnTemplateName;
            private DataColumn columnLable;
            private DataColumn columnUnitString;
            private DataColumn columnComment;
            private DataColumn columnDataType;
            private DataColumn columnListType;
            private DataColumn columnDataSize;
            private DataColumn columnLayOutDataWidth;
            private DataColumn columnLayOutLableWidth;
            private DataColumn columnLayOutLableTextAlign;
            private DataColumn columnMinimum;
            private DataColumn columnMaximum;
            private DataColumn columnScale;
            private DataColumn columnAddress;
            private DataColumn columnAdderssBit;
            private DataColumn columnReadOnly;
            private DataColumn columnAutoReloadOFF;
            private DataColumn columnSoundFileName;
            private DataColumn columnValue;
            private DataColumn columnReadWriteMode;
            private DataColumn columnReloadLoop;
            private DataColumn columnDataListName;
            private DataColumn columnAddressSettings4_Id;
            private DataColumn columnDataGroups4_Id;

            /// <summary>
            /// Passes "AddressSettings4" as the TableName and builds the columns at once.
            /// </summary>
            internal AddressSettings4DataTable() : base("AddressSettings4")
            {
                this.InitClass();
            }

            internal DataColumn TemplateNameColumn
            {
                get
                {
                    return this.columnTemplateName;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn UnitStringColumn
            {
                get
                {
                    return this.columnUnitString;
                }
            }

            internal DataColumn CommentColumn
            {
                get
                {
                    return this.columnComment;
                }
            }

            internal DataColumn DataTypeColumn
            {
                get
                {
                    return this.columnDataType;
                }
            }

            internal DataColumn ListTypeColumn
            {
                get
                {
                    return this.columnListType;
                }
            }

            internal DataColumn DataSizeColumn
            {
                get
                {
                    return this.columnDataSize;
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

            internal DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }

            internal DataColumn AdderssBitColumn
            {
                get
                {
                    return this.columnAdderssBit;
                }
            }

            internal DataColumn ReadOnlyColumn
            {
                get
                {
                    return this.columnReadOnly;
                }
            }

            internal DataColumn AutoReloadOFFColumn
            {
                get
                {
                    return this.columnAutoReloadOFF;
                }
            }

            internal DataColumn SoundFileNameColumn
            {
                get
                {
                    return this.columnSoundFileName;
                }
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn ReadWriteModeColumn
            {
                get
                {
                    return this.columnReadWriteMode;
                }
            }

            internal DataColumn ReloadLoopColumn
            {
                get
                {
                    return this.columnReloadLoop;
                }
            }

            internal DataColumn DataListNameColumn
            {
                get
                {
                    return this.columnDataListName;
                }
            }

            internal DataColumn AddressSettings4_IdColumn
            {
                get
                {
                    return this.columnAddressSettings4_Id;
                }
            }

            internal DataColumn DataGroups4_IdColumn
            {
                get
                {
                    return this.columnDataGroups4_Id;
                }
            }

            /// <summary>
            /// Rebinds the twenty-four column fields by name.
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
                this.columnAddress = base.Columns["Address"];
                this.columnAdderssBit = base.Columns["AdderssBit"];
                this.columnReadOnly = base.Columns["ReadOnly"];
                this.columnAutoReloadOFF = base.Columns["AutoReloadOFF"];
                this.columnSoundFileName = base.Columns["SoundFileName"];
                this.columnValue = base.Columns["Value"];
                this.columnReadWriteMode = base.Columns["ReadWriteMode"];
                this.columnReloadLoop = base.Columns["ReloadLoop"];
                this.columnDataListName = base.Columns["DataListName"];
                this.columnAddressSettings4_Id = base.Columns["AddressSettings4_Id"];
                this.columnDataGroups4_Id = base.Columns["DataGroups4_Id"];
            }

            /// <summary>
            /// Builds the same columns as AddressSettings, ending with the hidden keys
            /// AddressSettings4_Id and DataGroups4_Id.
            /// </summary>
            private void InitClass()
            {
                this.columnTemplateName = new DataColumn("TemplateName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTemplateName);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnUnitString = new DataColumn("UnitString", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnitString);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnDataType = new DataColumn("DataType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnListType = new DataColumn("ListType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnListType);
                this.columnDataSize = new DataColumn("DataSize", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataSize);
                this.columnLayOutDataWidth = new DataColumn("LayOutDataWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutDataWidth);
                this.columnLayOutLableWidth = new DataColumn("LayOutLableWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableWidth);
                this.columnLayOutLableTextAlign = new DataColumn("LayOutLableTextAlign", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableTextAlign);
                this.columnMinimum = new DataColumn("Minimum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMinimum);
                this.columnMaximum = new DataColumn("Maximum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMaximum);
                this.columnScale = new DataColumn("Scale", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnScale);
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAdderssBit = new DataColumn("AdderssBit", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAdderssBit);
                this.columnReadOnly = new DataColumn("ReadOnly", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReadOnly);
                this.columnAutoReloadOFF = new DataColumn("AutoReloadOFF", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAutoReloadOFF);
                this.columnSoundFileName = new DataColumn("SoundFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSoundFileName);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnReadWriteMode = new DataColumn("ReadWriteMode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReadWriteMode);
                this.columnReloadLoop = new DataColumn("ReloadLoop", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReloadLoop);
                this.columnDataListName = new DataColumn("DataListName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataListName);
                this.columnAddressSettings4_Id = new DataColumn("AddressSettings4_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings4_Id);
                this.columnDataGroups4_Id = new DataColumn("DataGroups4_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDataGroups4_Id);
                // Primary key on AddressSettings4_Id. Address is the only required data column.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnAddressSettings4_Id }, true));
                this.columnAddress.AllowDBNull = false;
                this.columnAddressSettings4_Id.AutoIncrement = true;
                this.columnAddressSettings4_Id.AllowDBNull = false;
                this.columnAddressSettings4_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AddressSettings4Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AddressSettings4Row);
            }
        }

        /// <summary>
        /// Typed view of one AddressSettings4 row, with the same fallbacks as AddressSettingsRow.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings4Row : DataRow
        {
            private AddressSettings4DataTable tableAddressSettings4;

            internal AddressSettings4Row(DataRowBuilder rb) : base(rb)
            {
                this.tableAddressSettings4 = (AddressSettings4DataTable) base.Table;
            }

            public string TemplateName
            {
                get
                {
                    if (this.IsTemplateNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings4.TemplateNameColumn];
                }
            }

            public string Lable
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.LableColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings4.LableColumn];
                }
            }

            public string UnitString
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.UnitStringColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings4.UnitStringColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.CommentColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings4.CommentColumn];
                }
            }

            public int DataType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.DataTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings4.DataTypeColumn];
                }
            }

            public int ListType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.ListTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings4.ListTypeColumn];
                }
            }

            public int DataSize
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.DataSizeColumn))
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings4.DataSizeColumn];
                }
            }

            public int LayOutDataWidth
            {
                get
                {
                    // The layout values fall back to 0 when missing.
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings4.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings4.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings4.LayOutLableTextAlignColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings4.MinimumColumn];
                }
            }

            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings4.MaximumColumn];
                }
            }

            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings4.ScaleColumn];
                }
            }

            public string Address
            {
                get
                {
                    return (string) base[this.tableAddressSettings4.AddressColumn];
                }
            }

            public int AdderssBit
            {
                get
                {
                    if (this.IsAdderssBitNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings4.AdderssBitColumn];
                }
            }

            public bool ReadOnly
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.ReadOnlyColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings4.ReadOnlyColumn];
                }
            }

            public bool AutoReloadOFF
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.AutoReloadOFFColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings4.AutoReloadOFFColumn];
                }
            }

            public string SoundFileName
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.SoundFileNameColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings4.SoundFileNameColumn];
                }
            }

            /// <summary>
            /// Value can be read and written; a missing value reads as null.
            /// </summary>
            public string Value
            {
                get
                {
                    if (this.IsValueNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings4.ValueColumn];
                }
                set
                {
                    base[this.tableAddressSettings4.ValueColumn] = value;
                }
            }

            public string ReadWriteMode
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.ReadWriteModeColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings4.ReadWriteModeColumn];
                }
            }

            public bool ReloadLoop
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings4.ReloadLoopColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings4.ReloadLoopColumn];
                }
            }

            public string DataListName
            {
                get
                {
                    if (this.IsDataListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings4.DataListNameColumn];
                }
            }

            /// <summary>
            /// Returns the owning DataGroups4 row through the relation
            /// DataGroups4_AddressSettings4, or null.
            /// </summary>
            public DataGroups4Row DataGroups4Row
            {
                get
                {
                    return (DataGroups4Row) base.GetParentRow(base.Table.ParentRelations["DataGroups4_AddressSettings4"]);
                }
            }

            public bool IsTemplateNameNull()
            {
                return base.IsNull(this.tableAddressSettings4.TemplateNameColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableAddressSettings4.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableAddressSettings4.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableAddressSettings4.LayOutLableTextAlignColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableAddressSettings4.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableAddressSettings4.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableAddressSettings4.ScaleColumn);
            }

            public bool IsAdderssBitNull()
            {
                return base.IsNull(this.tableAddressSettings4.AdderssBitColumn);
            }

            public bool IsValueNull()
            {
                return base.IsNull(this.tableAddressSettings4.ValueColumn);
            }

            public bool IsDataListNameNull()
            {
                return base.IsNull(this.tableAddressSettings4.DataListNameColumn);
            }

            /// <summary>
            /// Returns the DataList4 rows under this entry through the relation
            /// AddressSettings4_DataList4.
            /// </summary>
            public DataList4Row[] GetDataList4Rows()
            {
                return (DataList4Row[]) base.GetChildRows(base.Table.ChildRelations["AddressSettings4_DataList4"]);
            }
        }

        /// <summary>
        /// Table named AddressSettings8, with the address-setting layout but with the parent key
        /// CommonAddrList_Id instead of a data-group key, so its rows belong to a CommonAddrList
        /// row.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings8DataTable : DataTable
        {
            private DataColumn columnTemplateName;
            private DataColumn columnLable;
            private DataColumn columnUnitString;
            private DataColumn columnComment;
            private DataColumn columnDataType;
            private DataColumn columnListType;
            private DataColumn columnDataSize;
            private DataColumn columnLayOutDataWidth;
            private DataColumn columnLayOutLableWidth;
            private DataColumn columnLayOutLableTextAlign;
            private DataColumn columnMinimum;
            private DataColumn columnMaximum;
            private DataColumn columnScale;
            private DataColumn columnAddress;
            private DataColumn columnAdderssBit;
            private DataColumn columnReadOnly;
            private DataColumn columnAutoReloadOFF;
            private DataColumn columnSoundFileName;
            private DataColumn columnValue;
            private DataColumn columnReadWriteMode;
            private DataColumn columnReloadLoop;
            private DataColumn columnDataListName;
            private DataColumn columnAddressSettings8_Id;
            /// <summary>
            /// CommonAddrList_Id links each row to a CommonAddrList row, and AddressSettings8_Id is
            /// the key that DataList8 rows refer to.
            /// </summary>
            private DataColumn columnCommonAddrList_Id;

            /// <summary>
            /// Passes "AddressSettings8" as the TableName and builds the columns at once.
            /// </summary>
            internal AddressSettings8DataTable() : base("AddressSettings8")
            {
                this.InitClass();
            }

            internal DataColumn TemplateNameColumn
            {
                get
                {
                    return this.columnTemplateName;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn UnitStringColumn
            {
                get
                {
                    return this.columnUnitString;
                }
            }

            internal DataColumn CommentColumn
            {
                get
                {
                    return this.columnComment;
                }
            }

            internal DataColumn DataTypeColumn
            {
                get
                {
                    return this.columnDataType;
                }
            }

            internal DataColumn ListTypeColumn
            {
                get
                {
                    return this.columnListType;
                }
            }

            internal DataColumn DataSizeColumn
            {
                get
                {
                    return this.columnDataSize;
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

            internal DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }

            internal DataColumn AdderssBitColumn
            {
                get
                {
                    return this.columnAdderssBit;
                }
            }

            internal DataColumn ReadOnlyColumn
            {
                get
                {
                    return this.columnReadOnly;
                }
            }

            internal DataColumn AutoReloadOFFColumn
            {
                get
                {
                    return this.columnAutoReloadOFF;
                }
            }

            internal DataColumn SoundFileNameColumn
            {
                get
                {
                    return this.columnSoundFileName;
                }
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn ReadWriteModeColumn
            {
                get
                {
                    return this.columnReadWriteMode;
                }
            }

            internal DataColumn ReloadLoopColumn
            {
                get
                {
                    return this.columnReloadLoop;
                }
            }

            internal DataColumn DataListNameColumn
            {
                get
                {
                    return this.columnDataListName;
                }
            }

            internal DataColumn AddressSettings8_IdColumn
            {
                get
                {
                    return this.columnAddressSettings8_Id;
                }
            }

            internal DataColumn CommonAddrList_IdColumn
            {
                get
                {
                    return this.columnCommonAddrList_Id;
                }
            }

            /// <summary>
            /// Rebinds the twenty-four column fields by name.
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
                this.columnAddress = base.Columns["Address"];
                this.columnAdderssBit = base.Columns["AdderssBit"];
                this.columnReadOnly = base.Columns["ReadOnly"];
                this.columnAutoReloadOFF = base.Columns["AutoReloadOFF"];
                this.columnSoundFileName = base.Columns["SoundFileName"];
                this.columnValue = base.Columns["Value"];
                this.columnReadWriteMode = base.Columns["ReadWriteMode"];
                this.columnReloadLoop = base.Columns["ReloadLoop"];
                this.columnDataListName = base.Columns["DataListName"];
                this.columnAddressSettings8_Id = base.Columns["AddressSettings8_Id"];
                this.columnCommonAddrList_Id = base.Columns["CommonAddrList_Id"];
            }

            /// <summary>
            /// Builds the same columns as AddressSettings, ending with the hidden keys
            /// AddressSettings8_Id and CommonAddrList_Id.
            /// </summary>
            private void InitClass()
            {
                this.columnTemplateName = new DataColumn("TemplateName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTemplateName);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnUnitString = new DataColumn("UnitString", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnitString);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnDataType = new DataColumn("DataType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnListType = new DataColumn("ListType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnListType);
                this.columnDataSize = new DataColumn("DataSize", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDataSize);
                this.columnLayOutDataWidth = new DataColumn("LayOutDataWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutDataWidth);
                this.columnLayOutLableWidth = new DataColumn("LayOutLableWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableWidth);
                this.columnLayOutLableTextAlign = new DataColumn("LayOutLableTextAlign", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLayOutLableTextAlign);
                this.columnMinimum = new DataColumn("Minimum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMinimum);
                this.columnMaximum = new DataColumn("Maximum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMaximum);
                this.columnScale = new DataColumn("Scale", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnScale);
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAdderssBit = new DataColumn("AdderssBit", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAdderssBit);
                this.columnReadOnly = new DataColumn("ReadOnly", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReadOnly);
                this.columnAutoReloadOFF = new DataColumn("AutoReloadOFF", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAutoReloadOFF);
                this.columnSoundFileName = new DataColumn("SoundFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSoundFileName);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnReadWriteMode = new DataColumn("ReadWriteMode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReadWriteMode);
                this.columnReloadLoop = new DataColumn("ReloadLoop", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReloadLoop);
                this.columnDataListName = new DataColumn("DataListName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataListName);
                this.columnAddressSettings8_Id = new DataColumn("AddressSettings8_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings8_Id);
                this.columnCommonAddrList_Id = new DataColumn("CommonAddrList_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCommonAddrList_Id);
                // Primary key on AddressSettings8_Id. Address is the only required data column.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnAddressSettings8_Id }, true));
                this.columnAddress.AllowDBNull = false;
                this.columnAddressSettings8_Id.AutoIncrement = true;
                this.columnAddressSettings8_Id.AllowDBNull = false;
                this.columnAddressSettings8_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AddressSettings8Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AddressSettings8Row);
            }
        }

        /// <summary>
        /// Typed view of one AddressSettings8 row, with the same fallbacks as AddressSettingsRow.
        /// It has no parent accessor; these rows are reached from
        /// CommonAddrListRow.GetAddressSettings8Rows.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettings8Row : DataRow
        {
            private AddressSettings8DataTable tableAddressSettings8;

            internal AddressSettings8Row(DataRowBuilder rb) : base(rb)
            {
                this.tableAddressSettings8 = (AddressSettings8DataTable) base.Table;
            }

            public string TemplateName
            {
                get
                {
                    if (this.IsTemplateNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings8.TemplateNameColumn];
                }
            }

            public string Lable
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.LableColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings8.LableColumn];
                }
            }

            public string UnitString
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.UnitStringColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings8.UnitStringColumn];
                }
            }

            public string Comment
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.CommentColumn))
                    {
                        return string.Empty;
                    }
                    return (string) base[this.tableAddressSettings8.CommentColumn];
                }
            }

            public int DataType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.DataTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings8.DataTypeColumn];
                }
            }

            public int ListType
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.ListTypeColumn))
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings8.ListTypeColumn];
                }
            }

            public int DataSize
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.DataSizeColumn))
                    {
                        // A missing DataSize reads as 1.
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings8.DataSizeColumn];
                }
            }

            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings8.LayOutDataWidthColumn];
                }
            }

            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings8.LayOutLableWidthColumn];
                }
            }

            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings8.LayOutLableTextAlignColumn];
                }
            }

            public int Minimum
            {
                get
                {
                    if (this.IsMinimumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings8.MinimumColumn];
                }
            }

            public int Maximum
            {
                get
                {
                    if (this.IsMaximumNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings8.MaximumColumn];
                }
            }

            public int Scale
            {
                get
                {
                    if (this.IsScaleNull())
                    {
                        return 1;
                    }
                    return (int) base[this.tableAddressSettings8.ScaleColumn];
                }
            }

            public string Address
            {
                get
                {
                    return (string) base[this.tableAddressSettings8.AddressColumn];
                }
            }

            public int AdderssBit
            {
                get
                {
                    if (this.IsAdderssBitNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableAddressSettings8.AdderssBitColumn];
                }
            }

            public bool ReadOnly
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.ReadOnlyColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings8.ReadOnlyColumn];
                }
            }

            public bool AutoReloadOFF
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.AutoReloadOFFColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings8.AutoReloadOFFColumn];
                }
            }

            public string SoundFileName
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.SoundFileNameColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings8.SoundFileNameColumn];
                }
            }

            /// <summary>
            /// Value can be read and written; a missing value reads as null.
            /// </summary>
            public string Value
            {
                get
                {
                    if (this.IsValueNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings8.ValueColumn];
                }
                set
                {
                    base[this.tableAddressSettings8.ValueColumn] = value;
                }
            }

            public string ReadWriteMode
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.ReadWriteModeColumn))
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings8.ReadWriteModeColumn];
                }
            }

            public bool ReloadLoop
            {
                get
                {
                    if (base.IsNull(this.tableAddressSettings8.ReloadLoopColumn))
                    {
                        return false;
                    }
                    return (bool) base[this.tableAddressSettings8.ReloadLoopColumn];
                }
            }

            public string DataListName
            {
                get
                {
                    if (this.IsDataListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableAddressSettings8.DataListNameColumn];
                }
            }

            public bool IsTemplateNameNull()
            {
                return base.IsNull(this.tableAddressSettings8.TemplateNameColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableAddressSettings8.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableAddressSettings8.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableAddressSettings8.LayOutLableTextAlignColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableAddressSettings8.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableAddressSettings8.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableAddressSettings8.ScaleColumn);
            }

            public bool IsAdderssBitNull()
            {
                return base.IsNull(this.tableAddressSettings8.AdderssBitColumn);
            }

            public bool IsValueNull()
            {
                return base.IsNull(this.tableAddressSettings8.ValueColumn);
            }

            public bool IsDataListNameNull()
            {
                return base.IsNull(this.tableAddressSettings8.DataListNameColumn);
            }

            /// <summary>
            /// Returns the DataList8 rows under this entry through the relation
            /// AddressSettings8_DataList8.
            /// </summary>
            public DataList8Row[] GetDataList8Rows()
            {
                return (DataList8Row[]) base.GetChildRows(base.Table.ChildRelations["AddressSettings8_DataList8"]);
            }
        }

        /// <summary>
        /// Table named DataList, holding Value and Lable pairs for one AddressSettings row, linked
        /// by the hidden AddressSettings_Id column.
        /// </summary>
        [DebuggerStepThrough]
        public class DataListDataTable : DataTable
        {
            private DataColumn columnValue;
            private DataColumn columnLable;
            private DataColumn columnAddressSettings_Id;

            /// <summary>
            /// Passes "DataList" as the TableName and builds the three columns at once.
            /// </summary>
            internal DataListDataTable() : base("DataList")
            {
                this.InitClass();
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn AddressSettings_IdColumn
            {
                get
                {
                    return this.columnAddressSettings_Id;
                }
            }

            /// <summary>
            /// Rebinds the three column fields by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnValue = base.Columns["Value"];
                this.columnLable = base.Columns["Lable"];
                this.columnAddressSettings_Id = base.Columns["AddressSettings_Id"];
            }

            /// <summary>
            /// Both Value and Lable are required. InitClass adds no key or unique constraint, so
            /// two rows with the same pair are both accepted.
            /// </summary>
            private void InitClass()
            {
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnAddressSettings_Id = new DataColumn("AddressSettings_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings_Id);
                this.columnValue.AllowDBNull = false;
                this.columnLable.AllowDBNull = false;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataListRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataListRow);
            }
        }

        /// <summary>
        /// Typed view of one DataList row. Both properties cast directly because both columns are
        /// required.
        /// </summary>
        [DebuggerStepThrough]
        public class DataListRow : DataRow
        {
            private DataListDataTable tableDataList;

            internal DataListRow(DataRowBuilder rb) : base(rb)
            {
                this.tableDataList = (DataListDataTable) base.Table;
            }

            public string Value
            {
                get
                {
                    // On a new row whose Value has not been set, the stored DBNull makes this cast
                    // throw InvalidCastException.
                    return (string) base[this.tableDataList.ValueColumn];
                }
            }

            public string Lable
            {
                get
                {
                    return (string) base[this.tableDataList.LableColumn];
                }
            }
        }

        /// <summary>
        /// Table named DataList2, with Value and Lable pairs for an AddressSettings2 row, linked by
        /// AddressSettings2_Id.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList2DataTable : DataTable
        {
            private DataColumn columnValue;
            private DataColumn columnLable;
            private DataColumn columnAddressSettings2_Id;

            internal DataList2DataTable() : base("DataList2")
            {
                this.InitClass();
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn AddressSettings2_IdColumn
            {
                get
                {
                    return this.columnAddressSettings2_Id;
                }
            }

            internal void InitVars()
            {
                this.columnValue = base.Columns["Value"];
                this.columnLable = base.Columns["Lable"];
                this.columnAddressSettings2_Id = base.Columns["AddressSettings2_Id"];
            }

            /// <summary>
            /// Value and Lable are required; no key constraint is added, so duplicate pairs are
            /// accepted.
            /// </summary>
            private void InitClass()
            {
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnAddressSettings2_Id = new DataColumn("AddressSettings2_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings2_Id);
                this.columnValue.AllowDBNull = false;
                this.columnLable.AllowDBNull = false;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataList2Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataList2Row);
            }
        }

        /// <summary>
        /// Typed view of one DataList2 row, with both values read directly.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList2Row : DataRow
        {
            private DataList2DataTable tableDataList2;

            internal DataList2Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataList2 = (DataList2DataTable) base.Table;
            }

            public string Value
            {
                get
                {
                    return (string) base[this.tableDataList2.ValueColumn];
                }
            }

            public string Lable
            {
                get
                {
                    return (string) base[this.tableDataList2.LableColumn];
                }
            }
        }

        /// <summary>
        /// Table named DataList3, with Value and Lable pairs for an AddressSettings3 row, linked by
        /// AddressSettings3_Id.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList3DataTable : DataTable
        {
            private DataColumn columnValue;
            private DataColumn columnLable;
            private DataColumn columnAddressSettings3_Id;

            internal DataList3DataTable() : base("DataList3")
            {
                this.InitClass();
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn AddressSettings3_IdColumn
            {
                get
                {
                    return this.columnAddressSettings3_Id;
                }
            }

            internal void InitVars()
            {
                this.columnValue = base.Columns["Value"];
                this.columnLable = base.Columns["Lable"];
                this.columnAddressSettings3_Id = base.Columns["AddressSettings3_Id"];
            }

            /// <summary>
            /// Value and Lable are required; no key constraint is added.
            /// </summary>
            private void InitClass()
            {
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnAddressSettings3_Id = new DataColumn("AddressSettings3_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings3_Id);
                this.columnValue.AllowDBNull = false;
                this.columnLable.AllowDBNull = false;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataList3Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataList3Row);
            }
        }

        /// <summary>
        /// Typed view of one DataList3 row, with both values read directly.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList3Row : DataRow
        {
            private DataList3DataTable tableDataList3;

            internal DataList3Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataList3 = (DataList3DataTable) base.Table;
            }

            public string Value
            {
                get
                {
                    return (string) base[this.tableDataList3.ValueColumn];
                }
            }

            public string Lable
            {
                get
                {
                    return (string) base[this.tableDataList3.LableColumn];
                }
            }
        }

        /// <summary>
        /// Table named DataList4, with Value and Lable pairs for an AddressSettings4 row, linked by
        /// AddressSettings4_Id.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList4DataTable : DataTable
        {
            private DataColumn columnValue;
            private DataColumn columnLable;
            private DataColumn columnAddressSettings4_Id;

            internal DataList4DataTable() : base("DataList4")
            {
                this.InitClass();
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn AddressSettings4_IdColumn
            {
                get
                {
                    return this.columnAddressSettings4_Id;
                }
            }

            internal void InitVars()
            {
                this.columnValue = base.Columns["Value"];
                this.columnLable = base.Columns["Lable"];
                this.columnAddressSettings4_Id = base.Columns["AddressSettings4_Id"];
            }

            /// <summary>
            /// Value and Lable are required; no key constraint is added.
            /// </summary>
            private void InitClass()
            {
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnAddressSettings4_Id = new DataColumn("AddressSettings4_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings4_Id);
                this.columnValue.AllowDBNull = false;
                this.columnLable.AllowDBNull = false;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataList4Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataList4Row);
            }
        }

        /// <summary>
        /// Typed view of one DataList4 row, with both values read directly.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList4Row : DataRow
        {
            private DataList4DataTable tableDataList4;

            internal DataList4Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataList4 = (DataList4DataTable) base.Table;
            }

            public string Value
            {
                get
                {
                    return (string) base[this.tableDataList4.ValueColumn];
                }
            }

            public string Lable
            {
                get
                {
                    return (string) base[this.tableDataList4.LableColumn];
                }
            }
        }

        /// <summary>
        /// Table named DataList8, with Value and Lable pairs for an AddressSettings8 row, linked by
        /// AddressSettings8_Id.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList8DataTable : DataTable
        {
            private DataColumn columnValue;
            private DataColumn columnLable;
            private DataColumn columnAddressSettings8_Id;

            internal DataList8DataTable() : base("DataList8")
            {
                this.InitClass();
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn AddressSettings8_IdColumn
            {
                get
                {
                    return this.columnAddressSettings8_Id;
                }
            }

            internal void InitVars()
            {
                this.columnValue = base.Columns["Value"];
                this.columnLable = base.Columns["Lable"];
                this.columnAddressSettings8_Id = base.Columns["AddressSettings8_Id"];
            }

            /// <summary>
            /// Value and Lable are required; no key constraint is added.
            /// </summary>
            private void InitClass()
            {
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnAddressSettings8_Id = new DataColumn("AddressSettings8_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnAddressSettings8_Id);
                this.columnValue.AllowDBNull = false;
                this.columnLable.AllowDBNull = false;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataList8Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataList8Row);
            }
        }

        /// <summary>
        /// Typed view of one DataList8 row, with both values read directly.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList8Row : DataRow
        {
            private DataList8DataTable tableDataList8;

            internal DataList8Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataList8 = (DataList8DataTable) base.Table;
            }

            public string Value
            {
                get
                {
                    return (string) base[this.tableDataList8.ValueColumn];
                }
            }

            public string Lable
            {
                get
                {
                    return (string) base[this.tableDataList8.LableColumn];
                }
            }
        }

        /// <summary>
        /// Table named DataList9, with Value and Lable pairs that belong to a CommonDataList row
        /// through CommonDataList_Id rather than to an address-setting row.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList9DataTable : DataTable
        {
            private DataColumn columnValue;
            private DataColumn columnLable;
            private DataColumn columnCommonDataList_Id;

            internal DataList9DataTable() : base("DataList9")
            {
                this.InitClass();
            }

            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn CommonDataList_IdColumn
            {
                get
                {
                    return this.columnCommonDataList_Id;
                }
            }

            internal void InitVars()
            {
                this.columnValue = base.Columns["Value"];
                this.columnLable = base.Columns["Lable"];
                this.columnCommonDataList_Id = base.Columns["CommonDataList_Id"];
            }

            /// <summary>
            /// Value and Lable are required; no key constraint is added.
            /// </summary>
            private void InitClass()
            {
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnLable = new DataColumn("Lable", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLable);
                this.columnCommonDataList_Id = new DataColumn("CommonDataList_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCommonDataList_Id);
                this.columnValue.AllowDBNull = false;
                this.columnLable.AllowDBNull = false;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataList9Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataList9Row);
            }
        }

        /// <summary>
        /// Typed view of one DataList9 row, reached from CommonDataListRow.GetDataList9Rows.
        /// </summary>
        [DebuggerStepThrough]
        public class DataList9Row : DataRow
        {
            private DataList9DataTable tableDataList9;

            internal DataList9Row(DataRowBuilder rb) : base(rb)
            {
                this.tableDataList9 = (DataList9DataTable) base.Table;
            }

            public string Value
            {
                get
                {
                    return (string) base[this.tableDataList9.ValueColumn];
                }
            }

            public string Lable
            {
                get
                {
                    return (string) base[this.tableDataList9.LableColumn];
                }
            }
        }

        /// <summary>
        /// Table named CommonAddrList: a required AddressListName, its own key CommonAddrList_Id,
        /// and the hidden CommonAddrListGroups_Id of its group. Its rows own AddressSettings8 rows.
        /// </summary>
        [DebuggerStepThrough]
        public class CommonAddrListDataTable : DataTable
        {
            private DataColumn columnAddressListName;
            private DataColumn columnCommonAddrList_Id;
            private DataColumn columnCommonAddrListGroups_Id;

            /// <summary>
            /// Passes "CommonAddrList" as the TableName and builds the columns at once.
            /// </summary>
            internal CommonAddrListDataTable() : base("CommonAddrList")
            {
                this.InitClass();
            }

            internal DataColumn AddressListNameColumn
            {
                get
                {
                    return this.columnAddressListName;
                }
            }

            internal DataColumn CommonAddrList_IdColumn
            {
                get
                {
                    return this.columnCommonAddrList_Id;
                }
            }

            internal DataColumn CommonAddrListGroups_IdColumn
            {
                get
                {
                    return this.columnCommonAddrListGroups_Id;
                }
            }

            /// <summary>
            /// Rebinds the three column fields by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnAddressListName = base.Columns["AddressListName"];
                this.columnCommonAddrList_Id = base.Columns["CommonAddrList_Id"];
                this.columnCommonAddrListGroups_Id = base.Columns["CommonAddrListGroups_Id"];
            }

            /// <summary>
            /// AddressListName is required, and CommonAddrList_Id is the auto-numbered primary key.
            /// The group key may be missing.
            /// </summary>
            private void InitClass()
            {
                this.columnAddressListName = new DataColumn("AddressListName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddressListName);
                this.columnCommonAddrList_Id = new DataColumn("CommonAddrList_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCommonAddrList_Id);
                this.columnCommonAddrListGroups_Id = new DataColumn("CommonAddrListGroups_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCommonAddrListGroups_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnCommonAddrList_Id }, true));
                this.columnAddressListName.AllowDBNull = false;
                this.columnCommonAddrList_Id.AutoIncrement = true;
                this.columnCommonAddrList_Id.AllowDBNull = false;
                this.columnCommonAddrList_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CommonAddrListRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(CommonAddrListRow);
            }
        }

        /// <summary>
        /// Typed view of one CommonAddrList row.
        /// </summary>
        [DebuggerStepThrough]
        public class CommonAddrListRow : DataRow
        {
            private CommonAddrListDataTable tableCommonAddrList;

            internal CommonAddrListRow(DataRowBuilder rb) : base(rb)
            {
                this.tableCommonAddrList = (CommonAddrListDataTable) base.Table;
            }

            /// <summary>
            /// AddressListName is required, so it is cast directly.
            /// </summary>
            public string AddressListName
            {
                get
                {
                    return (string) base[this.tableCommonAddrList.AddressListNameColumn];
                }
            }

            /// <summary>
            /// Returns the AddressSettings8 rows in this list through the relation
            /// CommonAddrList_AddressSettings8.
            /// </summary>
            public AddressSettings8Row[] GetAddressSettings8Rows()
            {
                return (AddressSettings8Row[]) base.GetChildRows(base.Table.ChildRelations["CommonAddrList_AddressSettings8"]);
            }
        }

        /// <summary>
        /// Table named CommonDataListGroups that holds only its hidden auto-numbered key. Its rows
        /// act as parents for CommonDataList rows.
        /// </summary>
        [DebuggerStepThrough]
        public class CommonDataListGroupsDataTable : DataTable
        {
            private DataColumn columnCommonDataListGroups_Id;

            internal CommonDataListGroupsDataTable() : base("CommonDataListGroups")
            {
                this.InitClass();
            }

            internal DataColumn CommonDataListGroups_IdColumn
            {
                get
                {
                    return this.columnCommonDataListGroups_Id;
                }
            }

            internal void InitVars()
            {
                this.columnCommonDataListGroups_Id = base.Columns["CommonDataListGroups_Id"];
            }

            /// <summary>
            /// Creates the single key column and makes it the primary key with auto-numbering from
            /// 0.
            /// </summary>
            private void InitClass()
            {
                this.columnCommonDataListGroups_Id = new DataColumn("CommonDataListGroups_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCommonDataListGroups_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnCommonDataListGroups_Id }, true));
                this.columnCommonDataListGroups_Id.AutoIncrement = true;
                this.columnCommonDataListGroups_Id.AllowDBNull = false;
                this.columnCommonDataListGroups_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CommonDataListGroupsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(CommonDataListGroupsRow);
            }
        }

        /// <summary>
        /// Typed view of one CommonDataListGroups row. Its only member leads to its CommonDataList
        /// children.
        /// </summary>
        [DebuggerStepThrough]
        public class CommonDataListGroupsRow : DataRow
        {
            private CommonDataListGroupsDataTable tableCommonDataListGroups;

            internal CommonDataListGroupsRow(DataRowBuilder rb) : base(rb)
            {
                this.tableCommonDataListGroups = (CommonDataListGroupsDataTable) base.Table;
            }

            /// <summary>
            /// Returns the CommonDataList rows in this group through the relation
            /// CommonDataListGroups_CommonDataList.
            /// </summary>
            public CommonDataListRow[] GetCommonDataListRows()
            {
                return (CommonDataListRow[]) base.GetChildRows(base.Table.ChildRelations["CommonDataListGroups_CommonDataList"]);
            }
        }

        /// <summary>
        /// Table named CommonDataList: a required DataListName, its own key CommonDataList_Id, and
        /// the hidden CommonDataListGroups_Id of its group. Its rows own DataList9 rows.
        /// </summary>
        [DebuggerStepThrough]
        public class CommonDataListDataTable : DataTable
        {
            private DataColumn columnDataListName;
            private DataColumn columnCommonDataList_Id;
            private DataColumn columnCommonDataListGroups_Id;

            /// <summary>
            /// Passes "CommonDataList" as the TableName and builds the columns at once.
            /// </summary>
            internal CommonDataListDataTable() : base("CommonDataList")
            {
                this.InitClass();
            }

            internal DataColumn DataListNameColumn
            {
                get
                {
                    return this.columnDataListName;
                }
            }

            internal DataColumn CommonDataList_IdColumn
            {
                get
                {
                    return this.columnCommonDataList_Id;
                }
            }

            internal DataColumn CommonDataListGroups_IdColumn
            {
                get
                {
                    return this.columnCommonDataListGroups_Id;
                }
            }

            /// <summary>
            /// Rebinds the three column fields by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnDataListName = base.Columns["DataListName"];
                this.columnCommonDataList_Id = base.Columns["CommonDataList_Id"];
                this.columnCommonDataListGroups_Id = base.Columns["CommonDataListGroups_Id"];
            }

            /// <summary>
            /// DataListName is required, and CommonDataList_Id is the auto-numbered primary key
            /// that DataList9 rows refer to.
            /// </summary>
            private void InitClass()
            {
                this.columnDataListName = new DataColumn("DataListName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataListName);
                this.columnCommonDataList_Id = new DataColumn("CommonDataList_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCommonDataList_Id);
                this.columnCommonDataListGroups_Id = new DataColumn("CommonDataListGroups_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCommonDataListGroups_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnCommonDataList_Id }, true));
                this.columnDataListName.AllowDBNull = false;
                this.columnCommonDataList_Id.AutoIncrement = true;
                this.columnCommonDataList_Id.AllowDBNull = false;
                this.columnCommonDataList_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CommonDataListRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(CommonDataListRow);
            }
        }

        /// <summary>
        /// Typed view of one CommonDataList row.
        /// </summary>
        [DebuggerStepThrough]
        public class CommonDataListRow : DataRow
        {
            private CommonDataListDataTable tableCommonDataList;

            internal CommonDataListRow(DataRowBuilder rb) : base(rb)
            {
                this.tableCommonDataList = (CommonDataListDataTable) base.Table;
            }

            public string DataListName
            {
                get
                {
                    return (string) base[this.tableCommonDataList.DataListNameColumn];
                }
            }

            /// <summary>
            /// Returns the DataList9 entries of this list through the relation
            /// CommonDataList_DataList9.
            /// </summary>
            public DataList9Row[] GetDataList9Rows()
            {
                return (DataList9Row[]) base.GetChildRows(base.Table.ChildRelations["CommonDataList_DataList9"]);
            }
        }

        /// <summary>
        /// Table named AddressSettingsDataType, which gets no columns from this constructor.
        /// </summary>
        [DebuggerStepThrough]
        public class AddressSettingsDataTypeDataTable : DataTable
        {
            internal AddressSettingsDataTypeDataTable() : base("AddressSettingsDataType")
            {
            }

            /// <summary>
            /// There are no column fields to rebind here, so this does nothing.
            /// </summary>
            internal void InitVars()
            {
            }
        }

        /// <summary>
        /// Table named SetConfingAction, which gets no columns from this constructor.
        /// </summary>
        [DebuggerStepThrough]
        public class SetConfingActionDataTable : DataTable
        {
            internal SetConfingActionDataTable() : base("SetConfingAction")
            {
            }

            /// <summary>
            /// There are no column fields to rebind here, so this does nothing.
            /// </summary>
            internal void InitVars()
            {
            }
        }

        /// <summary>
        /// Handler signatures for typed row-change notifications. Each one receives the sender and
        /// an event object that carries the typed row and the DataRowAction.
        /// </summary>
        public delegate void DataList1RowChangeEventHandler(object sender, DataList1RowChangeEvent e);

        public delegate void GroupList2RowChangeEventHandler(object sender, GroupList2RowChangeEvent e);

        public delegate void DataGroups2RowChangeEventHandler(object sender, DataGroups2RowChangeEvent e);

        public delegate void AddressSettingTemplateListRowChangeEventHandler(object sender, AddressSettingTemplateListRowChangeEvent e);

        public delegate void AddressSettingTemplateRowChangeEventHandler(object sender, AddressSettingTemplateRowChangeEvent e);

        public delegate void CommonAddrListGroupsRowChangeEventHandler(object sender, CommonAddrListGroupsRowChangeEvent e);

        public partial class DataList1DataTable
        {
            /// <summary>
            /// Column fields for the DataList1 table, which holds Value and Lable pairs for an
            /// AddressSettings1 row, linked by AddressSettings1_Id.
            /// </summary>
            private DataColumn columnValue;
            private DataColumn columnLable;
            private DataColumn columnAddressSettings1_Id;
            /// <summary>
            /// These fields hold the subscribers for the changed, changing, deleted and deleting
            /// notifications on DataList1 rows. They stay null until a handler is attached.
            /// </summary>
            private DataList1RowChangeEventHandler dataList1RowChanged;
            private DataList1RowChangeEventHandler dataList1RowChanging;
            private DataList1RowChangeEventHandler dataList1RowDeleted;
            private DataList1RowChangeEventHandler dataList1RowDeleting;

            /// <summary>
            /// Passes "DataList1" as the TableName and builds the columns at once, as the other
            /// list tables do.
            /// </summary>
            internal DataList1DataTable() : base("DataList1")
            {
                this.InitClass();
            }

            /// <summary>
            /// Internal column accessors for DataList1.
            /// </summary>
            internal DataColumn ValueColumn
            {
                get
                {
                    return this.columnValue;
                }
            }

            internal DataColumn LableColumn
            {
                get
                {
                    return this.columnLable;
                }
            }

            internal DataColumn AddressSettings1_IdColumn
            {
                get
                {
                    return this.columnAddressSettings1_Id;
                }
            }
        }

        public partial class AddressSettingTemplateListDataTable
        {
            /// <summary>
            /// Key column field for the AddressSettingTemplateList table, plus subscribers for its
            /// typed row notifications.
            /// </summary>
            private DataColumn columnAddressSettingTemplateList_Id;
            private AddressSettingTemplateListRowChangeEventHandler addressSettingTemplateListRowChanged;
            private AddressSettingTemplateListRowChangeEventHandler addressSettingTemplateListRowChanging;
            private AddressSettingTemplateListRowChangeEventHandler addressSettingTemplateListRowDeleted;
            private AddressSettingTemplateListRowChangeEventHandler addressSettingTemplateListRowDeleting;

            /// <summary>
            /// Passes "AddressSettingTemplateList" as the TableName and builds its columns at once.
            /// </summary>
            internal AddressSettingTemplateListDataTable() : base("AddressSettingTemplateList")
            {
                this.InitClass();
            }
        }

        public partial class CommonAddrListGroupsDataTable
        {
            /// <summary>
            /// Exposes the hidden key column of the CommonAddrListGroups table.
            /// </summary>
            internal DataColumn CommonAddrListGroups_IdColumn
            {
                get
                {
                    return this.columnCommonAddrListGroups_Id;
                }
            }

            /// <summary>
            /// Enumerates the table's Rows collection directly. Each item is a
            /// CommonAddrListGroupsRow because NewRowFromBuilder creates them as that type, but the
            /// enumerator yields them as plain objects, so callers cast.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the single key field by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnCommonAddrListGroups_Id = base.Columns["CommonAddrListGroups_Id"];
            }

            /// <summary>
            /// Creates only the hidden key column. It is auto-numbered from 0 and serves as the
            /// primary key that CommonAddrList rows refer to through their CommonAddrListGroups_Id
            /// column.
            /// </summary>
            private void InitClass()
            {
                this.columnCommonAddrListGroups_Id = new DataColumn("CommonAddrListGroups_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCommonAddrListGroups_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnCommonAddrListGroups_Id }, true));
                this.columnCommonAddrListGroups_Id.AutoIncrement = true;
                this.columnCommonAddrListGroups_Id.AllowDBNull = false;
                this.columnCommonAddrListGroups_Id.Unique = true;
            }

            /// <summary>
            /// Creates typed CommonAddrListGroupsRow objects for every row of this table.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CommonAddrListGroupsRow(builder);
            }

            /// <summary>
            /// Reports the typed row class so that row arrays from this table can be cast to
            /// CommonAddrListGroupsRow[].
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(CommonAddrListGroupsRow);
            }
        }

        /// <summary>
        /// Typed view of one CommonAddrListGroups row. It holds no data columns of its own and only
        /// leads to its CommonAddrList children.
        /// </summary>
        [DebuggerStepThrough]
        public class CommonAddrListGroupsRow : DataRow
        {
            /// <summary>
            /// Unlike the other row classes, this one caches no typed table reference, because its
            /// only member uses base.Table directly.
            /// </summary>
            internal CommonAddrListGroupsRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Returns the CommonAddrList rows in this group through the relation
            /// CommonAddrListGroups_CommonAddrList.
            /// </summary>
            public CommonAddrListRow[] GetCommonAddrListRows()
            {
                return (CommonAddrListRow[]) base.GetChildRows(base.Table.ChildRelations["CommonAddrListGroups_CommonAddrList"]);
            }
        }

        /// <summary>
        /// Event data for DataGroups2 row notifications, carrying the affected row and the
        /// DataRowAction that describes what happened to it.
        /// </summary>
        [DebuggerStepThrough]
        public class DataGroups2RowChangeEvent : EventArgs
        {
            private DataGroups2Row eventRow;
            private DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments exactly as given, with no checks, so Row is whatever the
            /// caller passed, including null.
            /// </summary>
            public DataGroups2RowChangeEvent(DataGroups2Row row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the row stored by the constructor.
            /// </summary>
            public DataGroups2Row Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Returns the action stored by the constructor, for example DataRowAction.Change or
            /// DataRowAction.Delete.
            /// </summary>
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Event data for CommonAddrListGroups row notifications, carrying the row and its
        /// DataRowAction.
        /// </summary>
        [DebuggerStepThrough]
        public class CommonAddrListGroupsRowChangeEvent : EventArgs
        {
            private CommonAddrListGroupsRow eventRow;
            private DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments exactly as given, with no checks.
            /// </summary>
            public CommonAddrListGroupsRowChangeEvent(CommonAddrListGroupsRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CommonAddrListGroupsRow Row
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

        public partial class DataGroups2Row
        {
            /// <summary>
            /// DataGroups2 layout fallbacks match the other data-group rows: 100 for the data
            /// width.
            /// </summary>
            public int LayOutDataWidth
            {
                get
                {
                    if (this.IsLayOutDataWidthNull())
                    {
                        return 100;
                    }
                    return (int) base[this.tableDataGroups2.LayOutDataWidthColumn];
                }
            }
            /// <summary>
            /// A missing label width reads as 150.
            /// </summary>
            public int LayOutLableWidth
            {
                get
                {
                    if (this.IsLayOutLableWidthNull())
                    {
                        return 150;
                    }
                    return (int) base[this.tableDataGroups2.LayOutLableWidthColumn];
                }
            }
            /// <summary>
            /// A missing label alignment reads as 0.
            /// </summary>
            public int LayOutLableTextAlign
            {
                get
                {
                    if (this.IsLayOutLableTextAlignNull())
                    {
                        return 0;
                    }
                    return (int) base[this.tableDataGroups2.LayOutLableTextAlignColumn];
                }
            }
            /// <summary>
            /// A missing BaseAddress reads as the string "0"; stored text is returned unchanged.
            /// </summary>
            public string BaseAddress
            {
                get
                {
                    if (this.IsBaseAddressNull())
                    {
                        return "0";
                    }
                    return (string) base[this.tableDataGroups2.BaseAddressColumn];
                }
            }
            /// <summary>
            /// A missing AddressListName reads as null.
            /// </summary>
            public string AddressListName
            {
                get
                {
                    if (this.IsAddressListNameNull())
                    {
                        return null;
                    }
                    return (string) base[this.tableDataGroups2.AddressListNameColumn];
                }
            }

            /// <summary>
            /// The IsXNull helpers for DataGroups2 report real DBNull values, which the getters
            /// above would otherwise hide behind their fallbacks.
            /// </summary>
            public bool IsCommentNull()
            {
                return base.IsNull(this.tableDataGroups2.CommentColumn);
            }

            public bool IsCommentPanelHeightNull()
            {
                return base.IsNull(this.tableDataGroups2.CommentPanelHeightColumn);
            }

            public bool IsMinimumNull()
            {
                return base.IsNull(this.tableDataGroups2.MinimumColumn);
            }

            public bool IsMaximumNull()
            {
                return base.IsNull(this.tableDataGroups2.MaximumColumn);
            }

            public bool IsScaleNull()
            {
                return base.IsNull(this.tableDataGroups2.ScaleColumn);
            }

            public bool IsLayOutDataWidthNull()
            {
                return base.IsNull(this.tableDataGroups2.LayOutDataWidthColumn);
            }

            public bool IsLayOutLableWidthNull()
            {
                return base.IsNull(this.tableDataGroups2.LayOutLableWidthColumn);
            }

            public bool IsLayOutLableTextAlignNull()
            {
                return base.IsNull(this.tableDataGroups2.LayOutLableTextAlignColumn);
            }

            public bool IsBaseAddressNull()
            {
                return base.IsNull(this.tableDataGroups2.BaseAddressColumn);
            }

            public bool IsAddressListNameNull()
            {
                return base.IsNull(this.tableDataGroups2.AddressListNameColumn);
            }

            /// <summary>
            /// Returns the AddressSettings2 rows under this group through the relation
            /// DataGroups2_AddressSettings2, typed by AddressSettings2DataTable's GetRowType.
            /// </summary>
            public AddressSettings2Row[] GetAddressSettings2Rows()
            {
                return (AddressSettings2Row[]) base.GetChildRows(base.Table.ChildRelations["DataGroups2_AddressSettings2"]);
            }
        }
    }
}
