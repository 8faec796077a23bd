/*
 * Turns one row of the typed JALLENIXConfSettings dataset into flat structs describing a board
 * type, a group-list entry, a data group, one address setting or one data-list item. The
 * constructor stores the XML format version and passes the row to Extract. Extract picks a helper
 * from the row's table name, and the helper picks an overload from the row's exact runtime type.
 * An address setting is built in layers: its parent data group is extracted first, then row
 * columns are applied. After that, a named template and the shared tables CommonAddrListGroups,
 * CommonDataListGroups and AddressSettingTemplateList can replace or supply fields. The extractors
 * write into private struct fields that persist across calls; the public properties hand those
 * structs out as copies, and SetValue writes a new value to both the struct and the row.
 */
namespace JALLENIX.Tools.LocalConfTool
{
    /// <summary>
    /// An instance keeps the result of every Extract call it has seen. Calling Extract again with
    /// another row overwrites only the fields that row's extractor writes, so values from an
    /// earlier row can remain in the other fields.
    /// </summary>
    public class DataAdapter
    {
        /// <summary>
        /// Used as a table-name prefix in Extract. "AddressSettingTemplateList" does not pass this
        /// test: its fifteenth character is 'T', not 's'. No other prefix covers it either, so
        /// Extract writes nothing for template rows.
        /// </summary>
        private const string ADDRESS_SETTINGS = "AddressSettings";
        private const string DATA_GROUPS = "DataGroups";
        /// <summary>
        /// Matched by exact name in Extract, and also used as the table key when a data group names
        /// a shared address list. A CommonAddrListGroupsRow sent to Extract reaches the
        /// address-settings helper but matches none of its type tests, so nothing is written.
        /// </summary>
        private const string COMMON_ADDRLIST_GROUPS = "CommonAddrListGroups";
        private const string DATA_LIST = "DataList";
        private const string BOARDTYPELIST = "BoardTypeList";
        private const string GROUPLIST = "GroupList";

        /// <summary>
        /// Numeric codes stored in the DataType column. The values are implicit from 0, so SELECT
        /// is 0 and SOUND is 7. Inserting a member in the middle would shift every later code and
        /// change how stored numbers are read, including the RAWSTRING (5) to SOUND (7) remap in
        /// GetDataType.
        /// </summary>
        public enum AddressSettings_DataTypes
        {
            SELECT = 0,
            INT,
            STRING,
            BIT,
            COMMANDLIST,
            RAWSTRING,
            TIME,
            SOUND,
        }

        /// <summary>
        /// Read only by GetDataType. The constructor assigns it before Extract runs, so data types
        /// read during the first extraction already use it.
        /// </summary>
        private string xmlFormatVersion;

        /// <summary>
        /// Filled by ExtractBoardTypeList from the three matching columns of a BoardTypeList row.
        /// </summary>
        public struct boardTypeList_structType
        {
            public string boardID;
            public string boardName;
            public string boardRemarks;
        }
        /// <summary>
        /// Like every property here, returns a copy of the struct, so assigning fields on the
        /// returned value does not change the adapter.
        /// </summary>
        public boardTypeList_structType BoardTypeList
        {
            get { return boardTypeList; }
        }
        /// <summary>
        /// Starts as a default struct whose string fields are null until a BoardTypeList row is
        /// extracted.
        /// </summary>
        private boardTypeList_structType boardTypeList = new boardTypeList_structType();

        /// <summary>
        /// Filled from any of the four GroupList row variants, each of which supplies Name and
        /// Comment.
        /// </summary>
        public struct groupList_structType
        {
            public string name;
            public string comment;
        }
        public groupList_structType GroupList
        {
            get { return groupList; }
        }
        private groupList_structType groupList = new groupList_structType();

        /// <summary>
        /// Display and range settings of one data group. ExtractAddressSettings also uses them as
        /// fallbacks when an address row leaves a column null.
        /// </summary>
        public struct dataGroups_structType
        {
            public string name;             // NMLGroupTreeView上に表示される
            public string comment;          // NMLGroupTreeView上及びコメント欄に表示される
            public bool allDataEdit;
            /// <summary>
            /// Written only when the column is non-null; otherwise it keeps its earlier value,
            /// which is 0 on a new adapter.
            /// </summary>
            public int commentPanelHeight;  // コメント欄の高さ
            /// <summary>
            /// Together with maximum and scale, these are group-wide values. The address-setting
            /// extractors copy them when a row's own column is null, and always copy them when the
            /// group uses a shared address list.
            /// </summary>
            public int minimum;
            public int maximum;
            public int scale;
            public int layOutDataWidth;     // データ欄の横幅
            public int layOutLableWidth;    // データ名欄の横幅
            public System.Drawing.ContentAlignment layOutLableTextAlign;   // データ名欄の文字配置
            /// <summary>
            /// Parsed by GetAddress with a base of 0, so a leading '+' on BaseAddress adds nothing.
            /// For example, "h100" gives 256.
            /// </summary>
            public int baseAddress;         // 相対アドレス送信時、buffer.txデータのアドレス記述部に加算される値。アドレス部直接記述時適用外。
            /// <summary>
            /// Set only when the group row names a shared address list. A non-null value makes
            /// ExtractAddressSettings take range and layout from the group instead of the row.
            /// </summary>
            public string addressListName;
            /// <summary>
            /// Holds either the group's own child address-setting rows or, for a named shared list,
            /// a copy of that list's AddressSettings8 rows. If the name is found in no group, the
            /// field is left as it was.
            /// </summary>
            public System.Data.DataRow[] addressSettings;
        }
        public dataGroups_structType DataGroups
        {
            get { return dataGroups; }
        }
        private dataGroups_structType dataGroups = new dataGroups_structType();

        /// <summary>
        /// Effective settings for one address, merged by ExtractAddressSettings from group values,
        /// row values and an optional template.
        /// </summary>
        public struct addressSettings_structType
        {
            public string lable;            // アドレス部分のデータ表示名
            public string unitString;       // アドレス部分のデータ単位
            public string comment;          // コメント
            /// <summary>
            /// Holds an AddressSettings_DataTypes code after GetDataType has applied its version
            /// remap.
            /// </summary>
            public int dataType;            // アドレス部の表示形式 
            public int listType;            // (リスト形式指定時)リストフル時 0:上書き 1:アイテム追加して上に押し上げ 2:アイテム追加して下に押し下げ
            /// <summary>
            /// Result of GetAddress. A row address prefixed with '+' is offset by the group's
            /// baseAddress; any other form is absolute.
            /// </summary>
            public int address;             // アドレス
            /// <summary>
            /// Written only when the AdderssBit column is non-null; otherwise the earlier value, 0
            /// on a new adapter, stays.
            /// </summary>
            public int adderssBit;          // アドレスビット指定
            public int dataSize;            // 最大サイズ
            public bool readOnly;           // 読み取り専用
            public bool autoReloadOFF;      // [Swing専用] PLC情報転送プロトコルでの自動データ要求をしない
            public int layOutDataWidth;     // データ欄の横幅
            public int layOutLableWidth;    // データ名欄の横幅
            public System.Drawing.ContentAlignment layOutLableTextAlign;
            public string soundFileName;    // データ受信時に鳴らすサウンドファイル名
            public int minimum;
            public int maximum;
            public int scale;
            /// <summary>
            /// Replaced by extraction only when the Value column is non-null; SetValue also updates
            /// it.
            /// </summary>
            public string valueData;        // 初期値
            public string readWriteMode;
            public bool reloadLoop;
            /// <summary>
            /// Non-null when the row refers to an AddressSettingTemplateList entry. That entry's
            /// label, unit, comment, type, list type and size then replace the row's own.
            /// </summary>
            public string templateName;
            /// <summary>
            /// When this name is set, dataList below holds the DataList9 rows of the matching
            /// shared list; otherwise dataList holds the row's own DataList child rows.
            /// </summary>
            public string dataListName;
            public System.Data.DataRow[] dataList;
        }
        public addressSettings_structType AddressSettings
        {
            get { return addressSettings; }
        }
        private addressSettings_structType addressSettings = new addressSettings_structType();

        /// <summary>
        /// Filled from one DataList row of any variant: a stored value plus the label shown for it.
        /// </summary>
        public struct dataList_structType
        {
            public string valueData;        // リスト値
            public string lable;            // リスト値に対応する表示文字列
        }
        public dataList_structType DataList
        {
            get { return dataList; }
        }
        private dataList_structType dataList = new dataList_structType();

        /// <summary>
        /// xmlVer must be assigned before Extract, because GetDataType calls Equals on
        /// xmlFormatVersion. A null version therefore makes any address-setting or template
        /// extraction throw NullReferenceException.
        /// </summary>
        public DataAdapter(string xmlVer, System.Data.DataRow data)
        {
            xmlFormatVersion = xmlVer;
            Extract(data);
        }

        /// <summary>
        /// Dispatch goes by table name first and then, inside each helper, by exact runtime type.
        /// GetType().Equals is an exact test, so a subclass of a listed row class matches none of
        /// the tests. No prefix here is a prefix of another, so at most one helper runs for a given
        /// row. A row from an unlisted table changes nothing.
        /// </summary>
        public void Extract(System.Data.DataRow row)
        {
            if (row.Table.TableName.StartsWith(BOARDTYPELIST))
            {
                ExtractBoardTypeList(row);
            }
            // Tables starting with AddressSettings and the table named exactly
            // CommonAddrListGroups both go to the address-settings helper.
            if (row.Table.TableName.StartsWith(ADDRESS_SETTINGS) || row.Table.TableName.Equals(COMMON_ADDRLIST_GROUPS))
            {
                ExtractAddressSettings(row);
            }
            if (row.Table.TableName.StartsWith(GROUPLIST))
            {
                ExtractGroupList(row);
            }
            if (row.Table.TableName.StartsWith(DATA_GROUPS))
            {
                ExtractDataGroups(row);
            }
            if (row.Table.TableName.StartsWith(DATA_LIST))
            {
                ExtractDataList(row);
            }
        }

        /// <summary>
        /// Direct cast: a row from a table whose name starts with BoardTypeList but which is not a
        /// BoardTypeListRow throws InvalidCastException.
        /// </summary>
        private void ExtractBoardTypeList(System.Data.DataRow row)
        {
            JALLENIXConfSettings.BoardTypeListRow data = (JALLENIXConfSettings.BoardTypeListRow)row;
            boardTypeList.boardID = data.BoardID;
            boardTypeList.boardName = data.BoardName;
            boardTypeList.boardRemarks = data.BoardRemarks;
        }

        /// <summary>
        /// Chooses the overload matching the row's exact type. A row of any other type leaves
        /// groupList unchanged.
        /// </summary>
        private void ExtractGroupList(System.Data.DataRow row)
        {
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.GroupList1Row)))
            {
                ExtractGroupList((JALLENIXConfSettings.GroupList1Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.GroupList2Row)))
            {
                ExtractGroupList((JALLENIXConfSettings.GroupList2Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.GroupList3Row)))
            {
                ExtractGroupList((JALLENIXConfSettings.GroupList3Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.GroupList4Row)))
            {
                ExtractGroupList((JALLENIXConfSettings.GroupList4Row)row);
            }
        }

        /// <summary>
        /// The ExtractAddressSettings overloads also call the typed overloads below directly. This
        /// means the group values are refreshed each time an address row from a numbered group
        /// family is extracted.
        /// </summary>
        private void ExtractDataGroups(System.Data.DataRow row)
        {
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataGroupsRow)))
            {
                ExtractDataGroups((JALLENIXConfSettings.DataGroupsRow)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataGroups1Row)))
            {
                ExtractDataGroups((JALLENIXConfSettings.DataGroups1Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataGroups2Row)))
            {
                ExtractDataGroups((JALLENIXConfSettings.DataGroups2Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataGroups3Row)))
            {
                ExtractDataGroups((JALLENIXConfSettings.DataGroups3Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataGroups4Row)))
            {
                ExtractDataGroups((JALLENIXConfSettings.DataGroups4Row)row);
            }
        }

        /// <summary>
        /// AddressSettings8Row is the variant that GetCommonAddrListItem reads from shared address
        /// lists. Its overload does not look up a parent group.
        /// </summary>
        private void ExtractAddressSettings(System.Data.DataRow row)
        {
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettingsRow)))
            {
                ExtractAddressSettings((JALLENIXConfSettings.AddressSettingsRow)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings1Row)))
            {
                ExtractAddressSettings((JALLENIXConfSettings.AddressSettings1Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings2Row)))
            {
                ExtractAddressSettings((JALLENIXConfSettings.AddressSettings2Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings3Row)))
            {
                ExtractAddressSettings((JALLENIXConfSettings.AddressSettings3Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings4Row)))
            {
                ExtractAddressSettings((JALLENIXConfSettings.AddressSettings4Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row)))
            {
                ExtractAddressSettings((JALLENIXConfSettings.AddressSettings8Row)row);
            }
        }

        /// <summary>
        /// Covers seven DataList variants. DataList9 is the kind of row held by shared data lists
        /// in GetCommonDataListItem.
        /// </summary>
        private void ExtractDataList(System.Data.DataRow row)
        {
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataListRow)))
            {
                ExtractDataList((JALLENIXConfSettings.DataListRow)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataList1Row)))
            {
                ExtractDataList((JALLENIXConfSettings.DataList1Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataList2Row)))
            {
                ExtractDataList((JALLENIXConfSettings.DataList2Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataList3Row)))
            {
                ExtractDataList((JALLENIXConfSettings.DataList3Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataList4Row)))
            {
                ExtractDataList((JALLENIXConfSettings.DataList4Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataList8Row)))
            {
                ExtractDataList((JALLENIXConfSettings.DataList8Row)row);
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.DataList9Row)))
            {
                ExtractDataList((JALLENIXConfSettings.DataList9Row)row);
            }
        }

        /// <summary>
        /// The four GroupList overloads copy the same two columns; only the row class differs.
        /// </summary>
        private void ExtractGroupList(JALLENIXConfSettings.GroupList1Row data)
        {
            groupList.name = data.Name;
            groupList.comment = data.Comment;
        }
        private void ExtractGroupList(JALLENIXConfSettings.GroupList2Row data)
        {
            groupList.name = data.Name;
            groupList.comment = data.Comment;
        }
        private void ExtractGroupList(JALLENIXConfSettings.GroupList3Row data)
        {
            groupList.name = data.Name;
            groupList.comment = data.Comment;
        }
        private void ExtractGroupList(JALLENIXConfSettings.GroupList4Row data)
        {
            groupList.name = data.Name;
            groupList.comment = data.Comment;
        }

        /// <summary>
        /// Copies the group's columns and then resolves its address settings. With no
        /// AddressListName, the group's own AddressSettings child rows are used. Otherwise every
        /// CommonAddrListGroups row is searched, and the first list whose name matches supplies
        /// dataGroups.addressSettings. If nothing matches, addressSettings keeps its previous value
        /// while addressListName still holds the name.
        /// </summary>
        private void ExtractDataGroups(JALLENIXConfSettings.DataGroupsRow data)
        {
            dataGroups.name = data.Name;
            dataGroups.comment = data.Comment;
            dataGroups.allDataEdit = data.AllDataEdit;
            // The null test comes first, so a null column is never read and the earlier height
            // stays in place.
            if (!data.IsCommentPanelHeightNull())
            {
                dataGroups.commentPanelHeight = data.CommentPanelHeight;
            }
            dataGroups.minimum = data.Minimum;
            dataGroups.maximum = data.Maximum;
            dataGroups.scale = data.Scale;
            dataGroups.layOutDataWidth = data.LayOutDataWidth;
            dataGroups.layOutLableWidth = data.LayOutLableWidth;
            // The integer code goes through GetLabelAlignment: 0 is left, 1 is right, 2 is center,
            // and any other code is left.
            dataGroups.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
            // With a base of 0, "+h10" and "h10" both give 16 and "300" gives 300.
            dataGroups.baseAddress = GetAddress(data.BaseAddress, 0);

            if (data.IsAddressListNameNull())
            {
                dataGroups.addressSettings = data.GetAddressSettingsRows();
            }
            else
            {
                dataGroups.addressListName = data.AddressListName;
                // The Tables indexer returns null for a name that is not present. The dataset must
                // therefore contain CommonAddrListGroups whenever a group names a shared list, or
                // reading Rows throws.
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables[COMMON_ADDRLIST_GROUPS].Rows;
                // Stops at the first group row whose children hold the name, so a later group with
                // the same list name is never consulted.
                foreach (System.Data.DataRow row in rows)
                {
                    // The call itself writes dataGroups.addressSettings; its bool result only
                    // decides when the loop ends.
                    if (GetCommonAddrListItem((JALLENIXConfSettings.CommonAddrListGroupsRow)row, dataGroups.addressListName).Equals(true))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as the DataGroupsRow overload, except that the group's own rows come from
        /// AddressSettings1 when no shared list is named.
        /// </summary>
        private void ExtractDataGroups(JALLENIXConfSettings.DataGroups1Row data)
        {
            dataGroups.name = data.Name;
            dataGroups.comment = data.Comment;
            dataGroups.allDataEdit = data.AllDataEdit;
            if (!data.IsCommentPanelHeightNull())
            {
                dataGroups.commentPanelHeight = data.CommentPanelHeight;
            }
            dataGroups.minimum = data.Minimum;
            dataGroups.maximum = data.Maximum;
            dataGroups.scale = data.Scale;
            dataGroups.layOutDataWidth = data.LayOutDataWidth;
            dataGroups.layOutLableWidth = data.LayOutLableWidth;
            dataGroups.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
            dataGroups.baseAddress = GetAddress(data.BaseAddress, 0);

            if (data.IsAddressListNameNull())
            {
                dataGroups.addressSettings = data.GetAddressSettings1Rows();
            }
            else
            {
                dataGroups.addressListName = data.AddressListName;
                // The same shared-table lookup applies to every DataGroups variant, so a named
                // list resolves identically whichever family the group belongs to.
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables[COMMON_ADDRLIST_GROUPS].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    if (GetCommonAddrListItem((JALLENIXConfSettings.CommonAddrListGroupsRow)row, dataGroups.addressListName).Equals(true))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps again, reading AddressSettings2 child rows when AddressListName is null.
        /// </summary>
        private void ExtractDataGroups(JALLENIXConfSettings.DataGroups2Row data)
        {
            dataGroups.name = data.Name;
            dataGroups.comment = data.Comment;
            dataGroups.allDataEdit = data.AllDataEdit;
            if (!data.IsCommentPanelHeightNull())
            {
                dataGroups.commentPanelHeight = data.CommentPanelHeight;
            }
            dataGroups.minimum = data.Minimum;
            dataGroups.maximum = data.Maximum;
            dataGroups.scale = data.Scale;
            dataGroups.layOutDataWidth = data.LayOutDataWidth;
            dataGroups.layOutLableWidth = data.LayOutLableWidth;
            dataGroups.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
            dataGroups.baseAddress = GetAddress(data.BaseAddress, 0);

            if (data.IsAddressListNameNull())
            {
                dataGroups.addressSettings = data.GetAddressSettings2Rows();
            }
            else
            {
                dataGroups.addressListName = data.AddressListName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables[COMMON_ADDRLIST_GROUPS].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    if (GetCommonAddrListItem((JALLENIXConfSettings.CommonAddrListGroupsRow)row, dataGroups.addressListName).Equals(true))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps again, reading AddressSettings3 child rows when AddressListName is null.
        /// </summary>
        private void ExtractDataGroups(JALLENIXConfSettings.DataGroups3Row data)
        {
            dataGroups.name = data.Name;
            dataGroups.comment = data.Comment;
            dataGroups.allDataEdit = data.AllDataEdit;
            if (!data.IsCommentPanelHeightNull())
            {
                dataGroups.commentPanelHeight = data.CommentPanelHeight;
            }
            dataGroups.minimum = data.Minimum;
            dataGroups.maximum = data.Maximum;
            dataGroups.scale = data.Scale;
            dataGroups.layOutDataWidth = data.LayOutDataWidth;
            dataGroups.layOutLableWidth = data.LayOutLableWidth;
            dataGroups.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
            dataGroups.baseAddress = GetAddress(data.BaseAddress, 0);

            if (data.IsAddressListNameNull())
            {
                dataGroups.addressSettings = data.GetAddressSettings3Rows();
            }
            else
            {
                dataGroups.addressListName = data.AddressListName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables[COMMON_ADDRLIST_GROUPS].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    if (GetCommonAddrListItem((JALLENIXConfSettings.CommonAddrListGroupsRow)row, dataGroups.addressListName).Equals(true))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps again, reading AddressSettings4 child rows when AddressListName is null.
        /// </summary>
        private void ExtractDataGroups(JALLENIXConfSettings.DataGroups4Row data)
        {
            dataGroups.name = data.Name;
            dataGroups.comment = data.Comment;
            dataGroups.allDataEdit = data.AllDataEdit;
            if (!data.IsCommentPanelHeightNull())
            {
                dataGroups.commentPanelHeight = data.CommentPanelHeight;
            }
            dataGroups.minimum = data.Minimum;
            dataGroups.maximum = data.Maximum;
            dataGroups.scale = data.Scale;
            dataGroups.layOutDataWidth = data.LayOutDataWidth;
            dataGroups.layOutLableWidth = data.LayOutLableWidth;
            dataGroups.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
            dataGroups.baseAddress = GetAddress(data.BaseAddress, 0);

            if (data.IsAddressListNameNull())
            {
                dataGroups.addressSettings = data.GetAddressSettings4Rows();
            }
            else
            {
                dataGroups.addressListName = data.AddressListName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables[COMMON_ADDRLIST_GROUPS].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    if (GetCommonAddrListItem((JALLENIXConfSettings.CommonAddrListGroupsRow)row, dataGroups.addressListName).Equals(true))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the effective settings in a fixed order, and each step can overwrite earlier
        /// ones. The order is: parent group, then range and layout (from the group or the row),
        /// then template or row texts, then address, flags, value and data list. Moving the
        /// template step before the range step would let row or group values replace template
        /// values.
        /// </summary>
        private void ExtractAddressSettings(JALLENIXConfSettings.AddressSettingsRow data)
        {
            // Must run first: the fallbacks below and the address offset all read dataGroups, and
            // this call refreshes it from this row's parent group.
            ExtractDataGroups(data.DataGroupsRow);

            // When the group uses a shared address list, the group supplies range and layout for
            // all of its rows and the row's own columns are ignored. Example: with group minimum 0
            // and row Minimum 10, the result is 0 when addressListName is set and 10 otherwise.
            if (dataGroups.addressListName != null)
            {
                addressSettings.minimum = dataGroups.minimum;
                addressSettings.maximum = dataGroups.maximum;
                addressSettings.scale = dataGroups.scale;
                addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
            }
            else
            {
                // Each column falls back to the group value when null. For example, a null
                // LayOutDataWidth with a group width of 120 gives 120.
                if (!data.IsLayOutDataWidthNull())
                {
                    addressSettings.layOutDataWidth = data.LayOutDataWidth;
                }
                else
                {
                    addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                }
                if (!data.IsLayOutLableWidthNull())
                {
                    addressSettings.layOutLableWidth = data.LayOutLableWidth;
                }
                else
                {
                    addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                }
                if (!data.IsLayOutLableTextAlignNull())
                {
                    // Only the row's own code needs converting here; the group fallback was
                    // already converted during group extraction.
                    addressSettings.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
                }
                else
                {
                    addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
                }
                if (!data.IsMinimumNull())
                {
                    addressSettings.minimum = data.Minimum;
                }
                else
                {
                    addressSettings.minimum = dataGroups.minimum;
                }
                if (!data.IsMaximumNull())
                {
                    addressSettings.maximum = data.Maximum;
                }
                else
                {
                    addressSettings.maximum = dataGroups.maximum;
                }
                if (!data.IsScaleNull())
                {
                    addressSettings.scale = data.Scale;
                }
                else
                {
                    addressSettings.scale = dataGroups.scale;
                }
            }
            // A template replaces label, unit, comment, type, list type and size. It overrides the
            // range and layout set above only for template columns that are non-null. If no
            // template has the name, those descriptive fields keep whatever they held before.
            if (!data.IsTemplateNameNull())
            {
                addressSettings.templateName = data.TemplateName;
                // The Tables indexer returns null for a missing table, so
                // AddressSettingTemplateList must exist whenever a row names a template.
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["AddressSettingTemplateList"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetAddressSettingTemplateItem((JALLENIXConfSettings.AddressSettingTemplateListRow)row, addressSettings.templateName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
            else
            {
                // Without a template, these values come straight from the row, and DataType still
                // passes through GetDataType for the version remap.
                addressSettings.lable = data.Lable;
                addressSettings.unitString = data.UnitString;
                addressSettings.comment = data.Comment;
                addressSettings.dataType = GetDataType(data.DataType);
                addressSettings.listType = data.ListType;
                addressSettings.dataSize = data.DataSize;
            }

            // Relative addresses add the group's baseAddress. With base 256, "+h10" gives 272 and
            // "+20" gives 276, while "h10" gives 16 and "20" gives 20.
            addressSettings.address = GetAddress(data.Address, dataGroups.baseAddress);
            if (!data.IsAdderssBitNull())
            {
                addressSettings.adderssBit = data.AdderssBit;
            }
            addressSettings.readOnly = data.ReadOnly;
            addressSettings.autoReloadOFF = data.AutoReloadOFF;
            addressSettings.soundFileName = data.SoundFileName;
            if (!data.IsValueNull())
            {
                addressSettings.valueData = data.Value;
            }
            addressSettings.readWriteMode = data.ReadWriteMode;
            addressSettings.reloadLoop = data.ReloadLoop;

            // The data list is chosen the same way as the address list: the row's own DataList
            // children when no name is given, otherwise the first matching shared list in
            // CommonDataListGroups. An unmatched name leaves dataList as it was.
            if (data.IsDataListNameNull())
            {
                addressSettings.dataList = data.GetDataListRows();
            }
            else
            {
                addressSettings.dataListName = data.DataListName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["CommonDataListGroups"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetCommonDataListItem((JALLENIXConfSettings.CommonDataListGroupsRow)row, addressSettings.dataListName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same layering as the AddressSettingsRow overload, with a DataGroups1 parent and
        /// DataList1 child rows.
        /// </summary>
        private void ExtractAddressSettings(JALLENIXConfSettings.AddressSettings1Row data)
        {
            ExtractDataGroups(data.DataGroups1Row);

            // The shared-list rule applies to this family too: a group with an address list
            // overrides all six range and layout values.
            if (dataGroups.addressListName != null)
            {
                addressSettings.minimum = dataGroups.minimum;
                addressSettings.maximum = dataGroups.maximum;
                addressSettings.scale = dataGroups.scale;
                addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
            }
            else
            {
                if (!data.IsLayOutDataWidthNull())
                {
                    addressSettings.layOutDataWidth = data.LayOutDataWidth;
                }
                else
                {
                    addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                }
                if (!data.IsLayOutLableWidthNull())
                {
                    addressSettings.layOutLableWidth = data.LayOutLableWidth;
                }
                else
                {
                    addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                }
                if (!data.IsLayOutLableTextAlignNull())
                {
                    addressSettings.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
                }
                else
                {
                    addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
                }
                if (!data.IsMinimumNull())
                {
                    addressSettings.minimum = data.Minimum;
                }
                else
                {
                    addressSettings.minimum = dataGroups.minimum;
                }
                if (!data.IsMaximumNull())
                {
                    addressSettings.maximum = data.Maximum;
                }
                else
                {
                    addressSettings.maximum = dataGroups.maximum;
                }
                if (!data.IsScaleNull())
                {
                    addressSettings.scale = data.Scale;
                }
                else
                {
                    addressSettings.scale = dataGroups.scale;
                }
            }
            // The template lookup scans every AddressSettingTemplateList row until one returns a
            // match.
            if (!data.IsTemplateNameNull())
            {
                addressSettings.templateName = data.TemplateName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["AddressSettingTemplateList"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetAddressSettingTemplateItem((JALLENIXConfSettings.AddressSettingTemplateListRow)row, addressSettings.templateName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
            else
            {
                addressSettings.lable = data.Lable;
                addressSettings.unitString = data.UnitString;
                addressSettings.comment = data.Comment;
                addressSettings.dataType = GetDataType(data.DataType);
                addressSettings.listType = data.ListType;
                addressSettings.dataSize = data.DataSize;
            }

            addressSettings.address = GetAddress(data.Address, dataGroups.baseAddress);
            if (!data.IsAdderssBitNull())
            {
                addressSettings.adderssBit = data.AdderssBit;
            }
            addressSettings.readOnly = data.ReadOnly;
            addressSettings.autoReloadOFF = data.AutoReloadOFF;
            addressSettings.soundFileName = data.SoundFileName;
            if (!data.IsValueNull())
            {
                addressSettings.valueData = data.Value;
            }
            addressSettings.readWriteMode = data.ReadWriteMode;
            addressSettings.reloadLoop = data.ReloadLoop;

            // Own rows for this family are DataList1 children.
            if (data.IsDataListNameNull())
            {
                addressSettings.dataList = data.GetDataList1Rows();
            }
            else
            {
                addressSettings.dataListName = data.DataListName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["CommonDataListGroups"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetCommonDataListItem((JALLENIXConfSettings.CommonDataListGroupsRow)row, addressSettings.dataListName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same layering as the AddressSettingsRow overload, with a DataGroups2 parent and
        /// DataList2 child rows.
        /// </summary>
        private void ExtractAddressSettings(JALLENIXConfSettings.AddressSettings2Row data)
        {
            ExtractDataGroups(data.DataGroups2Row);

            if (dataGroups.addressListName != null)
            {
                addressSettings.minimum = dataGroups.minimum;
                addressSettings.maximum = dataGroups.maximum;
                addressSettings.scale = dataGroups.scale;
                addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
            }
            else
            {
                if (!data.IsLayOutDataWidthNull())
                {
                    addressSettings.layOutDataWidth = data.LayOutDataWidth;
                }
                else
                {
                    addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                }
                if (!data.IsLayOutLableWidthNull())
                {
                    addressSettings.layOutLableWidth = data.LayOutLableWidth;
                }
                else
                {
                    addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                }
                if (!data.IsLayOutLableTextAlignNull())
                {
                    addressSettings.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
                }
                else
                {
                    addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
                }
                if (!data.IsMinimumNull())
                {
                    addressSettings.minimum = data.Minimum;
                }
                else
                {
                    addressSettings.minimum = dataGroups.minimum;
                }
                if (!data.IsMaximumNull())
                {
                    addressSettings.maximum = data.Maximum;
                }
                else
                {
                    addressSettings.maximum = dataGroups.maximum;
                }
                if (!data.IsScaleNull())
                {
                    addressSettings.scale = data.Scale;
                }
                else
                {
                    addressSettings.scale = dataGroups.scale;
                }
            }
            // Template values set here win over the range and layout chosen just above, but only
            // where the template column is non-null.
            if (!data.IsTemplateNameNull())
            {
                addressSettings.templateName = data.TemplateName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["AddressSettingTemplateList"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetAddressSettingTemplateItem((JALLENIXConfSettings.AddressSettingTemplateListRow)row, addressSettings.templateName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
            else
            {
                addressSettings.lable = data.Lable;
                addressSettings.unitString = data.UnitString;
                addressSettings.comment = data.Comment;
                addressSettings.dataType = GetDataType(data.DataType);
                addressSettings.listType = data.ListType;
                addressSettings.dataSize = data.DataSize;
            }

            // The group's baseAddress was refreshed by the call at the top of this method, so
            // relative addresses use this row's own group.
            addressSettings.address = GetAddress(data.Address, dataGroups.baseAddress);
            if (!data.IsAdderssBitNull())
            {
                addressSettings.adderssBit = data.AdderssBit;
            }
            addressSettings.readOnly = data.ReadOnly;
            addressSettings.autoReloadOFF = data.AutoReloadOFF;
            addressSettings.soundFileName = data.SoundFileName;
            if (!data.IsValueNull())
            {
                addressSettings.valueData = data.Value;
            }
            addressSettings.readWriteMode = data.ReadWriteMode;
            addressSettings.reloadLoop = data.ReloadLoop;

            if (data.IsDataListNameNull())
            {
                addressSettings.dataList = data.GetDataList2Rows();
            }
            else
            {
                addressSettings.dataListName = data.DataListName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["CommonDataListGroups"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetCommonDataListItem((JALLENIXConfSettings.CommonDataListGroupsRow)row, addressSettings.dataListName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same layering as the AddressSettingsRow overload, with a DataGroups3 parent and
        /// DataList3 child rows.
        /// </summary>
        private void ExtractAddressSettings(JALLENIXConfSettings.AddressSettings3Row data)
        {
            ExtractDataGroups(data.DataGroups3Row);

            if (dataGroups.addressListName != null)
            {
                addressSettings.minimum = dataGroups.minimum;
                addressSettings.maximum = dataGroups.maximum;
                addressSettings.scale = dataGroups.scale;
                addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
            }
            else
            {
                if (!data.IsLayOutDataWidthNull())
                {
                    addressSettings.layOutDataWidth = data.LayOutDataWidth;
                }
                else
                {
                    addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                }
                if (!data.IsLayOutLableWidthNull())
                {
                    addressSettings.layOutLableWidth = data.LayOutLableWidth;
                }
                else
                {
                    addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                }
                if (!data.IsLayOutLableTextAlignNull())
                {
                    addressSettings.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
                }
                else
                {
                    addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
                }
                if (!data.IsMinimumNull())
                {
                    addressSettings.minimum = data.Minimum;
                }
                else
                {
                    addressSettings.minimum = dataGroups.minimum;
                }
                if (!data.IsMaximumNull())
                {
                    addressSettings.maximum = data.Maximum;
                }
                else
                {
                    addressSettings.maximum = dataGroups.maximum;
                }
                if (!data.IsScaleNull())
                {
                    addressSettings.scale = data.Scale;
                }
                else
                {
                    addressSettings.scale = dataGroups.scale;
                }
            }
            if (!data.IsTemplateNameNull())
            {
                addressSettings.templateName = data.TemplateName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["AddressSettingTemplateList"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetAddressSettingTemplateItem((JALLENIXConfSettings.AddressSettingTemplateListRow)row, addressSettings.templateName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
            else
            {
                addressSettings.lable = data.Lable;
                addressSettings.unitString = data.UnitString;
                addressSettings.comment = data.Comment;
                addressSettings.dataType = GetDataType(data.DataType);
                addressSettings.listType = data.ListType;
                addressSettings.dataSize = data.DataSize;
            }

            // The offset comes from this family's parent group, just as in the other overloads.
            addressSettings.address = GetAddress(data.Address, dataGroups.baseAddress);
            if (!data.IsAdderssBitNull())
            {
                addressSettings.adderssBit = data.AdderssBit;
            }
            addressSettings.readOnly = data.ReadOnly;
            addressSettings.autoReloadOFF = data.AutoReloadOFF;
            addressSettings.soundFileName = data.SoundFileName;
            if (!data.IsValueNull())
            {
                addressSettings.valueData = data.Value;
            }
            addressSettings.readWriteMode = data.ReadWriteMode;
            addressSettings.reloadLoop = data.ReloadLoop;

            if (data.IsDataListNameNull())
            {
                addressSettings.dataList = data.GetDataList3Rows();
            }
            else
            {
                addressSettings.dataListName = data.DataListName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["CommonDataListGroups"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetCommonDataListItem((JALLENIXConfSettings.CommonDataListGroupsRow)row, addressSettings.dataListName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same layering as the AddressSettingsRow overload, with a DataGroups4 parent and
        /// DataList4 child rows.
        /// </summary>
        private void ExtractAddressSettings(JALLENIXConfSettings.AddressSettings4Row data)
        {
            ExtractDataGroups(data.DataGroups4Row);

            if (dataGroups.addressListName != null)
            {
                addressSettings.minimum = dataGroups.minimum;
                addressSettings.maximum = dataGroups.maximum;
                addressSettings.scale = dataGroups.scale;
                addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
            }
            else
            {
                if (!data.IsLayOutDataWidthNull())
                {
                    addressSettings.layOutDataWidth = data.LayOutDataWidth;
                }
                else
                {
                    addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
                }
                if (!data.IsLayOutLableWidthNull())
                {
                    addressSettings.layOutLableWidth = data.LayOutLableWidth;
                }
                else
                {
                    addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
                }
                if (!data.IsLayOutLableTextAlignNull())
                {
                    addressSettings.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
                }
                else
                {
                    addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
                }
                if (!data.IsMinimumNull())
                {
                    addressSettings.minimum = data.Minimum;
                }
                else
                {
                    addressSettings.minimum = dataGroups.minimum;
                }
                if (!data.IsMaximumNull())
                {
                    addressSettings.maximum = data.Maximum;
                }
                else
                {
                    addressSettings.maximum = dataGroups.maximum;
                }
                if (!data.IsScaleNull())
                {
                    addressSettings.scale = data.Scale;
                }
                else
                {
                    addressSettings.scale = dataGroups.scale;
                }
            }
            if (!data.IsTemplateNameNull())
            {
                addressSettings.templateName = data.TemplateName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["AddressSettingTemplateList"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetAddressSettingTemplateItem((JALLENIXConfSettings.AddressSettingTemplateListRow)row, addressSettings.templateName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
            else
            {
                addressSettings.lable = data.Lable;
                addressSettings.unitString = data.UnitString;
                addressSettings.comment = data.Comment;
                addressSettings.dataType = GetDataType(data.DataType);
                addressSettings.listType = data.ListType;
                addressSettings.dataSize = data.DataSize;
            }

            addressSettings.address = GetAddress(data.Address, dataGroups.baseAddress);
            if (!data.IsAdderssBitNull())
            {
                addressSettings.adderssBit = data.AdderssBit;
            }
            addressSettings.readOnly = data.ReadOnly;
            addressSettings.autoReloadOFF = data.AutoReloadOFF;
            addressSettings.soundFileName = data.SoundFileName;
            if (!data.IsValueNull())
            {
                addressSettings.valueData = data.Value;
            }
            addressSettings.readWriteMode = data.ReadWriteMode;
            addressSettings.reloadLoop = data.ReloadLoop;

            // Own rows for this family are DataList4 children; a named list is looked up in the
            // shared table instead.
            if (data.IsDataListNameNull())
            {
                addressSettings.dataList = data.GetDataList4Rows();
            }
            else
            {
                addressSettings.dataListName = data.DataListName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["CommonDataListGroups"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetCommonDataListItem((JALLENIXConfSettings.CommonDataListGroupsRow)row, addressSettings.dataListName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the other variants, this overload does not extract a parent group first. Every
        /// null column and any '+' address therefore fall back to whatever dataGroups already
        /// holds: zero-valued fields on a new adapter, or the last group extracted by this
        /// instance. Example: on a fresh adapter, a null Minimum gives 0 and "+h10" gives 16.
        /// </summary>
        private void ExtractAddressSettings(JALLENIXConfSettings.AddressSettings8Row data)
        {
            // There is no shared-list branch here: a non-null row column always wins over the
            // group value.
            if (!data.IsLayOutDataWidthNull())
            {
                addressSettings.layOutDataWidth = data.LayOutDataWidth;
            }
            else
            {
                addressSettings.layOutDataWidth = dataGroups.layOutDataWidth;
            }
            if (!data.IsLayOutLableWidthNull())
            {
                addressSettings.layOutLableWidth = data.LayOutLableWidth;
            }
            else
            {
                addressSettings.layOutLableWidth = dataGroups.layOutLableWidth;
            }
            if (!data.IsLayOutLableTextAlignNull())
            {
                addressSettings.layOutLableTextAlign = GetLabelAlignment(data.LayOutLableTextAlign);
            }
            else
            {
                addressSettings.layOutLableTextAlign = dataGroups.layOutLableTextAlign;
            }
            if (!data.IsMinimumNull())
            {
                addressSettings.minimum = data.Minimum;
            }
            else
            {
                addressSettings.minimum = dataGroups.minimum;
            }
            if (!data.IsMaximumNull())
            {
                addressSettings.maximum = data.Maximum;
            }
            else
            {
                addressSettings.maximum = dataGroups.maximum;
            }
            if (!data.IsScaleNull())
            {
                addressSettings.scale = data.Scale;
            }
            else
            {
                addressSettings.scale = dataGroups.scale;
            }
            // Template handling matches the other overloads, so a template can still override the
            // range and layout set above.
            if (!data.IsTemplateNameNull())
            {
                addressSettings.templateName = data.TemplateName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["AddressSettingTemplateList"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetAddressSettingTemplateItem((JALLENIXConfSettings.AddressSettingTemplateListRow)row, addressSettings.templateName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
            else
            {
                addressSettings.lable = data.Lable;
                addressSettings.unitString = data.UnitString;
                addressSettings.comment = data.Comment;
                addressSettings.dataType = GetDataType(data.DataType);
                addressSettings.listType = data.ListType;
                addressSettings.dataSize = data.DataSize;
            }

            // The offset comes from whatever baseAddress dataGroups currently holds, since no
            // group is read in this overload.
            addressSettings.address = GetAddress(data.Address, dataGroups.baseAddress);
            if (!data.IsAdderssBitNull())
            {
                addressSettings.adderssBit = data.AdderssBit;
            }
            addressSettings.readOnly = data.ReadOnly;
            addressSettings.autoReloadOFF = data.AutoReloadOFF;
            addressSettings.soundFileName = data.SoundFileName;
            if (!data.IsValueNull())
            {
                addressSettings.valueData = data.Value;
            }
            addressSettings.readWriteMode = data.ReadWriteMode;
            addressSettings.reloadLoop = data.ReloadLoop;

            // Uses DataList8 child rows, or a shared list chosen as in the other overloads.
            if (data.IsDataListNameNull())
            {
                addressSettings.dataList = data.GetDataList8Rows();
            }
            else
            {
                addressSettings.dataListName = data.DataListName;
                System.Data.DataRowCollection rows = data.Table.DataSet.Tables["CommonDataListGroups"].Rows;
                foreach (System.Data.DataRow row in rows)
                {
                    bool ret = GetCommonDataListItem((JALLENIXConfSettings.CommonDataListGroupsRow)row, addressSettings.dataListName);
                    if (ret.Equals(true))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The seven DataList overloads copy Value and Lable identically; only the row class
        /// differs. A new variant needs both an overload here and a matching test in
        /// ExtractDataList.
        /// </summary>
        private void ExtractDataList(JALLENIXConfSettings.DataListRow data)
        {
            dataList.valueData = data.Value;
            dataList.lable = data.Lable;
        }
        private void ExtractDataList(JALLENIXConfSettings.DataList1Row data)
        {
            dataList.valueData = data.Value;
            dataList.lable = data.Lable;
        }
        private void ExtractDataList(JALLENIXConfSettings.DataList2Row data)
        {
            dataList.valueData = data.Value;
            dataList.lable = data.Lable;
        }
        private void ExtractDataList(JALLENIXConfSettings.DataList3Row data)
        {
            dataList.valueData = data.Value;
            dataList.lable = data.Lable;
        }
        private void ExtractDataList(JALLENIXConfSettings.DataList4Row data)
        {
            dataList.valueData = data.Value;
            dataList.lable = data.Lable;
        }
        private void ExtractDataList(JALLENIXConfSettings.DataList8Row data)
        {
            dataList.valueData = data.Value;
            dataList.lable = data.Lable;
        }
        /// <summary>
        /// DataList9 rows are the children of shared data lists, the same rows
        /// GetCommonDataListItem hands to addressSettings.dataList.
        /// </summary>
        private void ExtractDataList(JALLENIXConfSettings.DataList9Row data)
        {
            dataList.valueData = data.Value;
            dataList.lable = data.Lable;
        }

        /// <summary>
        /// Writes val to the cached valueData and to the row's Value column, so the struct and the
        /// dataset agree. Only the six AddressSettings row types are handled; any other row leaves
        /// both unchanged. The row need not be the one this adapter was built from, and the cached
        /// value is overwritten either way.
        /// </summary>
        public void SetValue(System.Data.DataRow row, string val)
        {
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettingsRow)))
            {
                addressSettings.valueData = val;
                ((JALLENIXConfSettings.AddressSettingsRow)row).Value = val;
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings1Row)))
            {
                addressSettings.valueData = val;
                ((JALLENIXConfSettings.AddressSettings1Row)row).Value = val;
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings2Row)))
            {
                addressSettings.valueData = val;
                ((JALLENIXConfSettings.AddressSettings2Row)row).Value = val;
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings3Row)))
            {
                addressSettings.valueData = val;
                ((JALLENIXConfSettings.AddressSettings3Row)row).Value = val;
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings4Row)))
            {
                addressSettings.valueData = val;
                ((JALLENIXConfSettings.AddressSettings4Row)row).Value = val;
            }
            if (row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row)))
            {
                addressSettings.valueData = val;
                ((JALLENIXConfSettings.AddressSettings8Row)row).Value = val;
            }
        }

        /// <summary>
        /// Converts a stored alignment code into a vertically centered ContentAlignment. Any code
        /// outside 0 to 2, for example 5 or -1, falls through to the MiddleLeft default set before
        /// the switch.
        /// </summary>
        public System.Drawing.ContentAlignment GetLabelAlignment(int align)
        {
            System.Drawing.ContentAlignment ret = System.Drawing.ContentAlignment.MiddleLeft;
            switch (align)
            {
                case 0: // left
                    ret = System.Drawing.ContentAlignment.MiddleLeft;
                    break;
                case 1: // right
                    ret = System.Drawing.ContentAlignment.MiddleRight;
                    break;
                case 2: // center
                    ret = System.Drawing.ContentAlignment.MiddleCenter;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Parses an address string: an 'h' marks hexadecimal and a leading '+' marks an offset
        /// from baseAddr. The prefix characters are removed by position, so "+h1A" drops two
        /// characters and parses "1A" as 26, and "h1A" drops one. Without a '+', baseAddr is
        /// ignored.
        /// </summary>
        public int GetAddress(string address, int baseAddr)
        {
            int ret = 0;
            // The pattern is not anchored, so the hex branch is taken whenever 'h' followed by a
            // hex digit appears anywhere in the string; the removal below always strips from the
            // front. The match is case-sensitive, so "H10" goes to the decimal branch. Text that
            // does not parse in the chosen base makes Convert.ToInt32 throw FormatException, and a
            // null address throws before any matching.
            System.Text.RegularExpressions.Regex regexHex = new System.Text.RegularExpressions.Regex(@"\+?h[0-9a-fA-F]+");
            System.Text.RegularExpressions.Match mHex = regexHex.Match(address);

            if (mHex.Success)
            {
                if (address.StartsWith("+"))
                {
                    // Remove(0, 2) drops "+h". For example, "+hFF" with baseAddr 16 gives 255 + 16
                    // = 271.
                    ret = System.Convert.ToInt32(address.Remove(0,2), 16);
                    ret += baseAddr;
                }
                else
                {
                    // Absolute hex. Base-16 parsing reads eight digits as a two's-complement
                    // value, so "FFFFFFFF" gives -1.
                    ret = System.Convert.ToInt32(address.Remove(0, 1), 16);
                }
            }
            else
            {
                if (address.StartsWith("+"))
                {
                    // Decimal offset: "+5" with baseAddr 100 gives 105.
                    ret = System.Convert.ToInt32(address.Remove(0, 1), 10);
                    ret += baseAddr;
                }
                else
                {
                    // Plain decimal is absolute: "42" gives 42 whatever baseAddr is.
                    ret = System.Convert.ToInt32(address, 10);
                }
            }
            return ret;
        }

        /// <summary>
        /// Only under the XMLFILE_VER2 format is a stored RAWSTRING code (5) read as SOUND (7).
        /// Every other code, and every code under other versions, passes through unchanged. Both
        /// the row path and the template path call this, so the remap applies wherever a DataType
        /// is read.
        /// </summary>
        private int GetDataType(int dataType)
        {
            int ret = dataType;
            if (xmlFormatVersion.Equals(frmConfMain.XMLFILE_VER2))
            {
                if (ret.Equals((int)AddressSettings_DataTypes.RAWSTRING))
                {
                    ret = (int)AddressSettings_DataTypes.SOUND;
                }
            }
            return ret;
        }

        /// <summary>
        /// Searches one shared data-list group for a child list whose name equals name exactly
        /// (ordinal and case-sensitive). On a match it replaces addressSettings.dataList with that
        /// list's DataList9 rows and returns true, so the caller stops. Otherwise it returns false
        /// and writes nothing.
        /// </summary>
        private bool GetCommonDataListItem(JALLENIXConfSettings.CommonDataListGroupsRow commonDataList, string name)
        {
            bool ret = false;
            JALLENIXConfSettings.CommonDataListRow[] dataListRow = commonDataList.GetCommonDataListRows();
            foreach (JALLENIXConfSettings.CommonDataListRow cdlRow in dataListRow)
            {
                // The first match wins; a duplicate name later in the same group is never used.
                if (cdlRow.DataListName.Equals(name))
                {
                    addressSettings.dataList = cdlRow.GetDataList9Rows();
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Counterpart for address lists. On the first child list whose AddressListName equals
        /// name, it puts that list's AddressSettings8 rows into dataGroups.addressSettings and
        /// returns true. Otherwise it returns false and leaves the field alone.
        /// </summary>
        private bool GetCommonAddrListItem(JALLENIXConfSettings.CommonAddrListGroupsRow commonAddrList, string name)
        {
            bool ret = false;
            JALLENIXConfSettings.CommonAddrListRow[] addrListRow = commonAddrList.GetCommonAddrListRows();
            foreach (JALLENIXConfSettings.CommonAddrListRow calRow in addrListRow)
            {
                if (calRow.AddressListName.Equals(name))
                {
                    System.Data.DataRow[] rows = calRow.GetAddressSettings8Rows();
                    // A new array sized to the list and filled in order by the loop, so the field
                    // refers to an array separate from the one the accessor returned. An empty
                    // list gives a zero-length array, not null.
                    dataGroups.addressSettings = new System.Data.DataRow[rows.Length];
                    int i = 0;
                    foreach (System.Data.DataRow row in rows)
                    {
                        dataGroups.addressSettings[i++] = row;
                    }
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Copies a named template into addressSettings. The six descriptive fields are always
        /// replaced. Layout and range fields are replaced only for non-null template columns, so a
        /// null template Minimum keeps the row or group value set earlier. Returns true on the
        /// first match.
        /// </summary>
        private bool GetAddressSettingTemplateItem(JALLENIXConfSettings.AddressSettingTemplateListRow addrSettingTemplateList, string name)
        {
            bool ret = false;
            JALLENIXConfSettings.AddressSettingTemplateRow[] addrSettingTemplateRow = addrSettingTemplateList.GetAddressSettingTemplateRows();
            foreach (JALLENIXConfSettings.AddressSettingTemplateRow asTemplateRow in addrSettingTemplateRow)
            {
                if (asTemplateRow.TemplateName.Equals(name))
                {
                    addressSettings.lable = asTemplateRow.Lable;
                    addressSettings.unitString = asTemplateRow.UnitString;
                    addressSettings.comment = asTemplateRow.Comment;
                    // Template data types go through the same version remap as row data types, so
                    // a template written under the older code numbering is read consistently.
                    addressSettings.dataType = GetDataType(asTemplateRow.DataType);
                    addressSettings.listType = asTemplateRow.ListType;
                    addressSettings.dataSize = asTemplateRow.DataSize;
                    if (!asTemplateRow.IsLayOutDataWidthNull())
                    {
                        addressSettings.layOutDataWidth = asTemplateRow.LayOutDataWidth;
                    }
                    if (!asTemplateRow.IsLayOutLableWidthNull())
                    {
                        addressSettings.layOutLableWidth = asTemplateRow.LayOutLableWidth;
                    }
                    if (!asTemplateRow.IsLayOutLableTextAlignNull())
                    {
                        addressSettings.layOutLableTextAlign = GetLabelAlignment(asTemplateRow.LayOutLableTextAlign);
                    }
                    if (!asTemplateRow.IsMinimumNull())
                    {
                        addressSettings.minimum = asTemplateRow.Minimum;
                    }
                    if (!asTemplateRow.IsMaximumNull())
                    {
                        addressSettings.maximum = asTemplateRow.Maximum;
                    }
                    if (!asTemplateRow.IsScaleNull())
                    {
                        addressSettings.scale = asTemplateRow.Scale;
                    }
                    ret = true;
                    break;
                }
            }
            return ret;
        }
    }
}
