/*
 * Builds the schema of a typed ADO.NET DataSet that holds configuration settings. It sets options
 * for the whole set, creates each typed table, registers it, and then links parent and child
 * tables with foreign keys and nested relations. The tables form several trees. A board-type root
 * holds a DataGroups→AddressSettings→DataList branch and a
 * GroupList1→GroupList2→GroupList3→GroupList4 chain. Each level of that chain has its own
 * DataGroups/AddressSettings/DataList branch. Separate trees hold common address lists, common
 * data lists and address setting templates. Every foreign key here cascades deletes and key
 * updates down its tree, and every relation is nested, so XML output mirrors these trees.
 */
namespace JALLENIX.Tools.LocalConfTool {
    
    
    public partial class JALLENIXConfSettings : global::System.Data.DataSet {
        /// <summary>
        /// Works in three phases whose order matters: tables first, then foreign key constraints,
        /// then relations. Constraints and relations refer to column objects of the typed tables,
        /// and ADO.NET rejects a constraint or relation whose tables are not already in the same
        /// DataSet. Moving any constraint or relation above the Tables.Add calls it depends on
        /// would therefore throw. The typed table and relation fields are assigned here, so typed
        /// accessors that read those fields depend on this having run.
        /// </summary>
        private void InitClass() {
            // DataSetName is used as the root element name when the set is written to XML, and it
            // is matched against the root element when XML is read back.
            this.DataSetName = "JALLENIXConfSettings";
            // An empty prefix makes elements get written without a namespace prefix, in the
            // default namespace set on the next line.
            this.Prefix = "";
            // This namespace is written on the XML elements and checked when reading, so XML whose
            // elements carry a different namespace does not match these tables.
            this.Namespace = "http://confsettings.example/JALLENIXConfSettings.xsd";
            // A fixed culture makes string comparison and sorting inside the tables behave the
            // same on every machine, instead of following the current user's regional settings.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // String comparisons in filters, sorting and unique checks ignore case. For example, a
            // Select filter for "Abc" also matches "abc", and a unique string column would treat
            // the two values as duplicates.
            this.CaseSensitive = false;
            // While constraints are enforced, adding or changing a child row whose non-null parent
            // key has no matching parent row throws at once. To load rows in any order, set this
            // to false during the load and back to true afterwards, which re-checks every
            // constraint.
            this.EnforceConstraints = true;
            // Each typed table is kept in a field for typed access and also added to Tables. Both
            // refer to the same object, and the order of the Add calls is the order of the Tables
            // collection.
            this.tableBoardTypeList = new BoardTypeListDataTable();
            base.Tables.Add(this.tableBoardTypeList);
            // DataGroups, AddressSettings and DataList form the branch directly under
            // BoardTypeList, linked by the first three foreign keys below.
            this.tableDataGroups = new DataGroupsDataTable();
            base.Tables.Add(this.tableDataGroups);
            this.tableAddressSettings = new AddressSettingsDataTable();
            base.Tables.Add(this.tableAddressSettings);
            // DataList is the leaf of the first branch: nothing below uses its columns as a parent
            // key, so deleting its rows cascades nowhere.
            this.tableDataList = new DataListDataTable();
            base.Tables.Add(this.tableDataList);
            // GroupList1 through GroupList4 each come with DataGroups, AddressSettings and
            // DataList tables carrying the same digit. The digit ties each branch to its level in
            // the group chain.
            this.tableGroupList1 = new GroupList1DataTable();
            base.Tables.Add(this.tableGroupList1);
            this.tableDataGroups1 = new DataGroups1DataTable();
            base.Tables.Add(this.tableDataGroups1);
            this.tableAddressSettings1 = new AddressSettings1DataTable();
            base.Tables.Add(this.tableAddressSettings1);
            this.tableDataList1 = new DataList1DataTable();
            base.Tables.Add(this.tableDataList1);
            this.tableGroupList2 = new GroupList2DataTable();
            base.Tables.Add(this.tableGroupList2);
            this.tableDataGroups2 = new DataGroups2DataTable();
            base.Tables.Add(this.tableDataGroups2);
            this.tableAddressSettings2 = new AddressSettings2DataTable();
            base.Tables.Add(this.tableAddressSettings2);
            this.tableDataList2 = new DataList2DataTable();
            base.Tables.Add(this.tableDataList2);
            // Third group level; its tables mirror levels 1 and 2 and are linked the same way
            // below.
            this.tableGroupList3 = new GroupList3DataTable();
            base.Tables.Add(this.tableGroupList3);
            this.tableDataGroups3 = new DataGroups3DataTable();
            base.Tables.Add(this.tableDataGroups3);
            this.tableAddressSettings3 = new AddressSettings3DataTable();
            base.Tables.Add(this.tableAddressSettings3);
            this.tableDataList3 = new DataList3DataTable();
            base.Tables.Add(this.tableDataList3);
            // Fourth and deepest group level. No fifth GroupList table exists, so GroupList4 is
            // parent only of DataGroups4.
            this.tableGroupList4 = new GroupList4DataTable();
            base.Tables.Add(this.tableGroupList4);
            this.tableDataGroups4 = new DataGroups4DataTable();
            base.Tables.Add(this.tableDataGroups4);
            this.tableAddressSettings4 = new AddressSettings4DataTable();
            base.Tables.Add(this.tableAddressSettings4);
            this.tableDataList4 = new DataList4DataTable();
            base.Tables.Add(this.tableDataList4);
            // The template pair forms its own tree. No constraint or relation connects it to
            // BoardTypeList, so deleting board types never touches template rows.
            this.tableAddressSettingTemplateList = new AddressSettingTemplateListDataTable();
            base.Tables.Add(this.tableAddressSettingTemplateList);
            this.tableAddressSettingTemplate = new AddressSettingTemplateDataTable();
            base.Tables.Add(this.tableAddressSettingTemplate);
            // CommonAddrListGroups→CommonAddrList→AddressSettings8→DataList8 is another
            // independent tree. The digit 8 here has no matching GroupList table.
            this.tableCommonAddrListGroups = new CommonAddrListGroupsDataTable();
            base.Tables.Add(this.tableCommonAddrListGroups);
            this.tableCommonAddrList = new CommonAddrListDataTable();
            base.Tables.Add(this.tableCommonAddrList);
            this.tableAddressSettings8 = new AddressSettings8DataTable();
            base.Tables.Add(this.tableAddressSettings8);
            this.tableDataList8 = new DataList8DataTable();
            base.Tables.Add(this.tableDataList8);
            // CommonDataListGroups→CommonDataList→DataList9 has no AddressSettings level in
            // between, so DataList9 rows hang directly under CommonDataList.
            this.tableCommonDataListGroups = new CommonDataListGroupsDataTable();
            base.Tables.Add(this.tableCommonDataListGroups);
            this.tableCommonDataList = new CommonDataListDataTable();
            base.Tables.Add(this.tableCommonDataList);
            this.tableDataList9 = new DataList9DataTable();
            base.Tables.Add(this.tableDataList9);
            // AddressSettingsDataType and SetConfingAction take part in no constraint or relation
            // below. Their rows are never cascaded, and they are written as top-level elements
            // directly under the root in XML.
            this.tableAddressSettingsDataType = new AddressSettingsDataTypeDataTable();
            base.Tables.Add(this.tableAddressSettingsDataType);
            this.tableSetConfingAction = new SetConfingActionDataTable();
            base.Tables.Add(this.tableSetConfingAction);
            // One variable is reused for every constraint. Each constraint's rules are set right
            // after it is added to the child table, and because the collection holds the same
            // object, those later property assignments still take effect.
            global::System.Data.ForeignKeyConstraint fkc;
            // The parent column is BoardTypeList_Id in BoardTypeList; the child column has the
            // same name in DataGroups. Parent key values must be unique, and ADO.NET adds a unique
            // constraint on the parent column when the foreign key is added if none exists yet.
            fkc = new global::System.Data.ForeignKeyConstraint("BoardTypeList_DataGroups", new global::System.Data.DataColumn[] {
                        this.tableBoardTypeList.BoardTypeList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups.BoardTypeList_IdColumn});
            // The constraint goes into the child table's collection, because the child rows are
            // the ones checked against the parent.
            this.tableDataGroups.Constraints.Add(fkc);
            // With AcceptRejectRule.None, calling AcceptChanges or RejectChanges on a parent row
            // does not carry over to its child rows. Each table's pending changes must be accepted
            // or rejected on their own.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // Delete cascade example: deleting the BoardTypeList row with id 3 deletes the
            // DataGroups rows whose BoardTypeList_Id is 3. Through DataGroups_AddressSettings and
            // AddressSettings_DataList, it then deletes their AddressSettings rows and those rows'
            // DataList rows.
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            // Update cascade example: changing a BoardTypeList row's id from 3 to 5 rewrites
            // BoardTypeList_Id from 3 to 5 in its DataGroups and GroupList1 children, so they stay
            // attached instead of being left without a parent.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Links DataGroups to AddressSettings through DataGroups_Id, one level below the board
            // type, with the same cascade rules.
            fkc = new global::System.Data.ForeignKeyConstraint("DataGroups_AddressSettings", new global::System.Data.DataColumn[] {
                        this.tableDataGroups.DataGroups_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings.DataGroups_IdColumn});
            this.tableAddressSettings.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Links AddressSettings to DataList through AddressSettings_Id and completes the first
            // branch.
            fkc = new global::System.Data.ForeignKeyConstraint("AddressSettings_DataList", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings.AddressSettings_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList.AddressSettings_IdColumn});
            this.tableDataList.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // A second foreign key on BoardTypeList_Id makes BoardTypeList the parent of both
            // DataGroups and GroupList1. Deleting one board type row therefore clears both
            // branches beneath it.
            fkc = new global::System.Data.ForeignKeyConstraint("BoardTypeList_GroupList1", new global::System.Data.DataColumn[] {
                        this.tableBoardTypeList.BoardTypeList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupList1.BoardTypeList_IdColumn});
            this.tableGroupList1.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // GroupList1_Id serves as parent key for two children: DataGroups1 here and GroupList2
            // further down.
            fkc = new global::System.Data.ForeignKeyConstraint("GroupList1_DataGroups1", new global::System.Data.DataColumn[] {
                        this.tableGroupList1.GroupList1_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups1.GroupList1_IdColumn});
            this.tableDataGroups1.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Level-1 branch: DataGroups1 to AddressSettings1, keyed on DataGroups1_Id.
            fkc = new global::System.Data.ForeignKeyConstraint("DataGroups1_AddressSettings1", new global::System.Data.DataColumn[] {
                        this.tableDataGroups1.DataGroups1_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings1.DataGroups1_IdColumn});
            this.tableAddressSettings1.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Level-1 leaf link from AddressSettings1 to DataList1.
            fkc = new global::System.Data.ForeignKeyConstraint("AddressSettings1_DataList1", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings1.AddressSettings1_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList1.AddressSettings1_IdColumn});
            this.tableDataList1.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Links the group levels. A delete on one GroupList1 row cascades
            // GroupList1→GroupList2→GroupList3→GroupList4→DataGroups4→AddressSettings4→DataList4.
            // It also runs through each level's own DataGroups branch, so every row hanging under
            // that GroupList1 row is removed.
            fkc = new global::System.Data.ForeignKeyConstraint("GroupList1_GroupList2", new global::System.Data.DataColumn[] {
                        this.tableGroupList1.GroupList1_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupList2.GroupList1_IdColumn});
            this.tableGroupList2.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Level-2 branch head; the same GroupList2_Id column is also the parent key of
            // GroupList3.
            fkc = new global::System.Data.ForeignKeyConstraint("GroupList2_DataGroups2", new global::System.Data.DataColumn[] {
                        this.tableGroupList2.GroupList2_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups2.GroupList2_IdColumn});
            this.tableDataGroups2.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DataGroups2_AddressSettings2", new global::System.Data.DataColumn[] {
                        this.tableDataGroups2.DataGroups2_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings2.DataGroups2_IdColumn});
            this.tableAddressSettings2.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("AddressSettings2_DataList2", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings2.AddressSettings2_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList2.AddressSettings2_IdColumn});
            this.tableDataList2.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Continues the group chain from level 2 to level 3 through GroupList2_Id.
            fkc = new global::System.Data.ForeignKeyConstraint("GroupList2_GroupList3", new global::System.Data.DataColumn[] {
                        this.tableGroupList2.GroupList2_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupList3.GroupList2_IdColumn});
            this.tableGroupList3.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GroupList3_DataGroups3", new global::System.Data.DataColumn[] {
                        this.tableGroupList3.GroupList3_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups3.GroupList3_IdColumn});
            this.tableDataGroups3.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DataGroups3_AddressSettings3", new global::System.Data.DataColumn[] {
                        this.tableDataGroups3.DataGroups3_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings3.DataGroups3_IdColumn});
            this.tableAddressSettings3.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("AddressSettings3_DataList3", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings3.AddressSettings3_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList3.AddressSettings3_IdColumn});
            this.tableDataList3.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Last link of the group chain, from level 3 to level 4 through GroupList3_Id.
            fkc = new global::System.Data.ForeignKeyConstraint("GroupList3_GroupList4", new global::System.Data.DataColumn[] {
                        this.tableGroupList3.GroupList3_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupList4.GroupList3_IdColumn});
            this.tableGroupList4.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GroupList4_DataGroups4", new global::System.Data.DataColumn[] {
                        this.tableGroupList4.GroupList4_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups4.GroupList4_IdColumn});
            this.tableDataGroups4.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DataGroups4_AddressSettings4", new global::System.Data.DataColumn[] {
                        this.tableDataGroups4.DataGroups4_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings4.DataGroups4_IdColumn});
            this.tableAddressSettings4.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("AddressSettings4_DataList4", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings4.AddressSettings4_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList4.AddressSettings4_IdColumn});
            this.tableDataList4.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The template list is parent of the templates through AddressSettingTemplateList_Id.
            // Deleting a list row deletes its templates.
            fkc = new global::System.Data.ForeignKeyConstraint("AddressSettingTemplateList_AddressSettingTemplate", new global::System.Data.DataColumn[] {
                        this.tableAddressSettingTemplateList.AddressSettingTemplateList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettingTemplate.AddressSettingTemplateList_IdColumn});
            this.tableAddressSettingTemplate.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Root link of the common address tree, keyed on CommonAddrListGroups_Id.
            fkc = new global::System.Data.ForeignKeyConstraint("CommonAddrListGroups_CommonAddrList", new global::System.Data.DataColumn[] {
                        this.tableCommonAddrListGroups.CommonAddrListGroups_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCommonAddrList.CommonAddrListGroups_IdColumn});
            this.tableCommonAddrList.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Each CommonAddrList row owns AddressSettings8 rows, and through the next constraint
            // those rows own DataList8 rows. Deleting a CommonAddrListGroups row therefore
            // cascades three levels down.
            fkc = new global::System.Data.ForeignKeyConstraint("CommonAddrList_AddressSettings8", new global::System.Data.DataColumn[] {
                        this.tableCommonAddrList.CommonAddrList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings8.CommonAddrList_IdColumn});
            this.tableAddressSettings8.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("AddressSettings8_DataList8", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings8.AddressSettings8_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList8.AddressSettings8_IdColumn});
            this.tableDataList8.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Root link of the common data tree, keyed on CommonDataListGroups_Id.
            fkc = new global::System.Data.ForeignKeyConstraint("CommonDataListGroups_CommonDataList", new global::System.Data.DataColumn[] {
                        this.tableCommonDataListGroups.CommonDataListGroups_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCommonDataList.CommonDataListGroups_IdColumn});
            this.tableCommonDataList.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // CommonDataList rows own DataList9 rows directly; this is the last foreign key in the
            // set.
            fkc = new global::System.Data.ForeignKeyConstraint("CommonDataList_DataList9", new global::System.Data.DataColumn[] {
                        this.tableCommonDataList.CommonDataList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList9.CommonDataList_IdColumn});
            this.tableDataList9.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The false argument stops the relation from creating constraints of its own. Key
            // checks and cascade rules come from the foreign keys above on the same columns. The
            // relation provides parent/child row navigation and controls XML nesting.
            this.relationAddressSettings_DataList = new global::System.Data.DataRelation("AddressSettings_DataList", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings.AddressSettings_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList.AddressSettings_IdColumn}, false);
            // Nested relations make WriteXml put each DataList element inside its AddressSettings
            // element instead of listing it under the root. Reading XML in this shape relies on
            // the same nesting to tie child rows to their parent element. Each child table here
            // has exactly one nested parent relation.
            this.relationAddressSettings_DataList.Nested = true;
            base.Relations.Add(this.relationAddressSettings_DataList);
            // Makes AddressSettings elements nest inside DataGroups, giving the path DataGroups >
            // AddressSettings > DataList in the first branch.
            this.relationDataGroups_AddressSettings = new global::System.Data.DataRelation("DataGroups_AddressSettings", new global::System.Data.DataColumn[] {
                        this.tableDataGroups.DataGroups_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings.DataGroups_IdColumn}, false);
            this.relationDataGroups_AddressSettings.Nested = true;
            base.Relations.Add(this.relationDataGroups_AddressSettings);
            // Level-1 counterparts of the two relations above; levels 2 to 4 repeat the same pair
            // next.
            this.relationAddressSettings1_DataList1 = new global::System.Data.DataRelation("AddressSettings1_DataList1", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings1.AddressSettings1_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList1.AddressSettings1_IdColumn}, false);
            this.relationAddressSettings1_DataList1.Nested = true;
            base.Relations.Add(this.relationAddressSettings1_DataList1);
            this.relationDataGroups1_AddressSettings1 = new global::System.Data.DataRelation("DataGroups1_AddressSettings1", new global::System.Data.DataColumn[] {
                        this.tableDataGroups1.DataGroups1_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings1.DataGroups1_IdColumn}, false);
            this.relationDataGroups1_AddressSettings1.Nested = true;
            base.Relations.Add(this.relationDataGroups1_AddressSettings1);
            this.relationAddressSettings2_DataList2 = new global::System.Data.DataRelation("AddressSettings2_DataList2", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings2.AddressSettings2_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList2.AddressSettings2_IdColumn}, false);
            this.relationAddressSettings2_DataList2.Nested = true;
            base.Relations.Add(this.relationAddressSettings2_DataList2);
            this.relationDataGroups2_AddressSettings2 = new global::System.Data.DataRelation("DataGroups2_AddressSettings2", new global::System.Data.DataColumn[] {
                        this.tableDataGroups2.DataGroups2_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings2.DataGroups2_IdColumn}, false);
            this.relationDataGroups2_AddressSettings2.Nested = true;
            base.Relations.Add(this.relationDataGroups2_AddressSettings2);
            this.relationAddressSettings3_DataList3 = new global::System.Data.DataRelation("AddressSettings3_DataList3", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings3.AddressSettings3_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList3.AddressSettings3_IdColumn}, false);
            this.relationAddressSettings3_DataList3.Nested = true;
            base.Relations.Add(this.relationAddressSettings3_DataList3);
            this.relationDataGroups3_AddressSettings3 = new global::System.Data.DataRelation("DataGroups3_AddressSettings3", new global::System.Data.DataColumn[] {
                        this.tableDataGroups3.DataGroups3_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings3.DataGroups3_IdColumn}, false);
            this.relationDataGroups3_AddressSettings3.Nested = true;
            base.Relations.Add(this.relationDataGroups3_AddressSettings3);
            this.relationAddressSettings4_DataList4 = new global::System.Data.DataRelation("AddressSettings4_DataList4", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings4.AddressSettings4_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList4.AddressSettings4_IdColumn}, false);
            this.relationAddressSettings4_DataList4.Nested = true;
            base.Relations.Add(this.relationAddressSettings4_DataList4);
            this.relationDataGroups4_AddressSettings4 = new global::System.Data.DataRelation("DataGroups4_AddressSettings4", new global::System.Data.DataColumn[] {
                        this.tableDataGroups4.DataGroups4_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings4.DataGroups4_IdColumn}, false);
            this.relationDataGroups4_AddressSettings4.Nested = true;
            base.Relations.Add(this.relationDataGroups4_AddressSettings4);
            // Nests DataGroups4 under GroupList4, so level 4 in XML holds its own DataGroups4 >
            // AddressSettings4 > DataList4 tree.
            this.relationGroupList4_DataGroups4 = new global::System.Data.DataRelation("GroupList4_DataGroups4", new global::System.Data.DataColumn[] {
                        this.tableGroupList4.GroupList4_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups4.GroupList4_IdColumn}, false);
            this.relationGroupList4_DataGroups4.Nested = true;
            base.Relations.Add(this.relationGroupList4_DataGroups4);
            this.relationGroupList3_DataGroups3 = new global::System.Data.DataRelation("GroupList3_DataGroups3", new global::System.Data.DataColumn[] {
                        this.tableGroupList3.GroupList3_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups3.GroupList3_IdColumn}, false);
            this.relationGroupList3_DataGroups3.Nested = true;
            base.Relations.Add(this.relationGroupList3_DataGroups3);
            // Nests GroupList4 inside GroupList3. Together with the GroupList2_GroupList3 and
            // GroupList1_GroupList2 relations, the group lists appear in XML as elements inside
            // one another, each level holding its DataGroups elements next to the deeper group
            // list.
            this.relationGroupList3_GroupList4 = new global::System.Data.DataRelation("GroupList3_GroupList4", new global::System.Data.DataColumn[] {
                        this.tableGroupList3.GroupList3_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupList4.GroupList3_IdColumn}, false);
            this.relationGroupList3_GroupList4.Nested = true;
            base.Relations.Add(this.relationGroupList3_GroupList4);
            this.relationGroupList2_DataGroups2 = new global::System.Data.DataRelation("GroupList2_DataGroups2", new global::System.Data.DataColumn[] {
                        this.tableGroupList2.GroupList2_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups2.GroupList2_IdColumn}, false);
            this.relationGroupList2_DataGroups2.Nested = true;
            base.Relations.Add(this.relationGroupList2_DataGroups2);
            this.relationGroupList2_GroupList3 = new global::System.Data.DataRelation("GroupList2_GroupList3", new global::System.Data.DataColumn[] {
                        this.tableGroupList2.GroupList2_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupList3.GroupList2_IdColumn}, false);
            this.relationGroupList2_GroupList3.Nested = true;
            base.Relations.Add(this.relationGroupList2_GroupList3);
            this.relationGroupList1_DataGroups1 = new global::System.Data.DataRelation("GroupList1_DataGroups1", new global::System.Data.DataColumn[] {
                        this.tableGroupList1.GroupList1_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups1.GroupList1_IdColumn}, false);
            this.relationGroupList1_DataGroups1.Nested = true;
            base.Relations.Add(this.relationGroupList1_DataGroups1);
            this.relationGroupList1_GroupList2 = new global::System.Data.DataRelation("GroupList1_GroupList2", new global::System.Data.DataColumn[] {
                        this.tableGroupList1.GroupList1_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupList2.GroupList1_IdColumn}, false);
            this.relationGroupList1_GroupList2.Nested = true;
            base.Relations.Add(this.relationGroupList1_GroupList2);
            // BoardTypeList is the root of the board tree in XML: both the first DataGroups branch
            // and the GroupList1 chain nest inside each board type element.
            this.relationBoardTypeList_DataGroups = new global::System.Data.DataRelation("BoardTypeList_DataGroups", new global::System.Data.DataColumn[] {
                        this.tableBoardTypeList.BoardTypeList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataGroups.BoardTypeList_IdColumn}, false);
            this.relationBoardTypeList_DataGroups.Nested = true;
            base.Relations.Add(this.relationBoardTypeList_DataGroups);
            // Second nested child of BoardTypeList. Under a board type element, DataGroups and
            // GroupList1 elements appear as siblings.
            this.relationBoardTypeList_GroupList1 = new global::System.Data.DataRelation("BoardTypeList_GroupList1", new global::System.Data.DataColumn[] {
                        this.tableBoardTypeList.BoardTypeList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupList1.BoardTypeList_IdColumn}, false);
            this.relationBoardTypeList_GroupList1.Nested = true;
            base.Relations.Add(this.relationBoardTypeList_GroupList1);
            // Nests template elements inside their template list element; this tree stays separate
            // from the board type tree.
            this.relationAddressSettingTemplateList_AddressSettingTemplate = new global::System.Data.DataRelation("AddressSettingTemplateList_AddressSettingTemplate", new global::System.Data.DataColumn[] {
                        this.tableAddressSettingTemplateList.AddressSettingTemplateList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettingTemplate.AddressSettingTemplateList_IdColumn}, false);
            this.relationAddressSettingTemplateList_AddressSettingTemplate.Nested = true;
            base.Relations.Add(this.relationAddressSettingTemplateList_AddressSettingTemplate);
            // Starts the common address tree nesting from its leaf: DataList8 goes inside
            // AddressSettings8.
            this.relationAddressSettings8_DataList8 = new global::System.Data.DataRelation("AddressSettings8_DataList8", new global::System.Data.DataColumn[] {
                        this.tableAddressSettings8.AddressSettings8_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList8.AddressSettings8_IdColumn}, false);
            this.relationAddressSettings8_DataList8.Nested = true;
            base.Relations.Add(this.relationAddressSettings8_DataList8);
            // Nests AddressSettings8 inside CommonAddrList.
            this.relationCommonAddrList_AddressSettings8 = new global::System.Data.DataRelation("CommonAddrList_AddressSettings8", new global::System.Data.DataColumn[] {
                        this.tableCommonAddrList.CommonAddrList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAddressSettings8.CommonAddrList_IdColumn}, false);
            this.relationCommonAddrList_AddressSettings8.Nested = true;
            base.Relations.Add(this.relationCommonAddrList_AddressSettings8);
            // Completes the path CommonAddrListGroups > CommonAddrList > AddressSettings8 >
            // DataList8 in XML.
            this.relationCommonAddrListGroups_CommonAddrList = new global::System.Data.DataRelation("CommonAddrListGroups_CommonAddrList", new global::System.Data.DataColumn[] {
                        this.tableCommonAddrListGroups.CommonAddrListGroups_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCommonAddrList.CommonAddrListGroups_IdColumn}, false);
            this.relationCommonAddrListGroups_CommonAddrList.Nested = true;
            base.Relations.Add(this.relationCommonAddrListGroups_CommonAddrList);
            // Nests DataList9 inside CommonDataList, with no AddressSettings level between them.
            this.relationCommonDataList_DataList9 = new global::System.Data.DataRelation("CommonDataList_DataList9", new global::System.Data.DataColumn[] {
                        this.tableCommonDataList.CommonDataList_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDataList9.CommonDataList_IdColumn}, false);
            this.relationCommonDataList_DataList9.Nested = true;
            base.Relations.Add(this.relationCommonDataList_DataList9);
            // Final relation, making CommonDataListGroups the top element of the common data tree.
            // After this, only AddressSettingsDataType and SetConfingAction remain unlinked
            // top-level tables.
            this.relationCommonDataListGroups_CommonDataList = new global::System.Data.DataRelation("CommonDataListGroups_CommonDataList", new global::System.Data.DataColumn[] {
                        this.tableCommonDataListGroups.CommonDataListGroups_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCommonDataList.CommonDataListGroups_IdColumn}, false);
            this.relationCommonDataListGroups_CommonDataList.Nested = true;
            base.Relations.Add(this.relationCommonDataListGroups_CommonDataList);
        }
    }
}
