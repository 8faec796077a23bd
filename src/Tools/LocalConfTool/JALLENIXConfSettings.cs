/*
 * Holds configuration data as one DataSet with typed handles to 31 tables and 25 relations. The
 * tables and relations live in the DataSet's own Tables and Relations collections. The fields here
 * are cached, strongly typed references to them, looked up by name in InitVars. The public
 * properties hand those references out unchanged, so they reflect whatever InitVars last found. In
 * this code only InitVars assigns the fields, so it must run after the collections are filled, and
 * again after they change, for the properties to match them.
 */
namespace JALLENIX.Tools.LocalConfTool {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class JALLENIXConfSettings : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached typed reference to the table stored under the name BoardTypeList. It is set only
        /// by InitVars and is null whenever that name is absent from Tables. Every table field
        /// below works the same way, matching the table name that follows its table prefix.
        /// </summary>
        private BoardTypeListDataTable tableBoardTypeList;
        
        private DataGroupsDataTable tableDataGroups;
        
        private AddressSettingsDataTable tableAddressSettings;
        
        private DataListDataTable tableDataList;
        
        /// <summary>
        /// Relation names read in InitVars pair BoardTypeList with GroupList1, each GroupList with
        /// the next-numbered one, and each GroupList with the DataGroups table of the same number.
        /// Each numbered DataGroups, AddressSettings and DataList set repeats the shape of the
        /// unnumbered set above it.
        /// </summary>
        private GroupList1DataTable tableGroupList1;
        
        private DataGroups1DataTable tableDataGroups1;
        
        private AddressSettings1DataTable tableAddressSettings1;
        
        private DataList1DataTable tableDataList1;
        
        private GroupList2DataTable tableGroupList2;
        
        private DataGroups2DataTable tableDataGroups2;
        
        private AddressSettings2DataTable tableAddressSettings2;
        
        private DataList2DataTable tableDataList2;
        
        private GroupList3DataTable tableGroupList3;
        
        private DataGroups3DataTable tableDataGroups3;
        
        private AddressSettings3DataTable tableAddressSettings3;
        
        private DataList3DataTable tableDataList3;
        
        private GroupList4DataTable tableGroupList4;
        
        private DataGroups4DataTable tableDataGroups4;
        
        private AddressSettings4DataTable tableAddressSettings4;
        
        private DataList4DataTable tableDataList4;
        
        /// <summary>
        /// The template list and template tables are joined by one relation name and by no other,
        /// so they stand apart from the board and group tables.
        /// </summary>
        private AddressSettingTemplateListDataTable tableAddressSettingTemplateList;
        
        private AddressSettingTemplateDataTable tableAddressSettingTemplate;
        
        /// <summary>
        /// CommonAddrListGroups, CommonAddrList, AddressSettings8 and DataList8 form a separate
        /// chain. The relations read in InitVars pair each table with the next, and none of them is
        /// paired with BoardTypeList or any GroupList.
        /// </summary>
        private CommonAddrListGroupsDataTable tableCommonAddrListGroups;
        
        private CommonAddrListDataTable tableCommonAddrList;
        
        private AddressSettings8DataTable tableAddressSettings8;
        
        private DataList8DataTable tableDataList8;
        
        /// <summary>
        /// CommonDataListGroups, CommonDataList and DataList9 form another chain of their own,
        /// linked by two relation names.
        /// </summary>
        private CommonDataListGroupsDataTable tableCommonDataListGroups;
        
        private CommonDataListDataTable tableCommonDataList;
        
        private DataList9DataTable tableDataList9;
        
        /// <summary>
        /// No relation read by InitVars names this table or SetConfingAction, so both stand alone
        /// in this DataSet.
        /// </summary>
        private AddressSettingsDataTypeDataTable tableAddressSettingsDataType;
        
        private SetConfingActionDataTable tableSetConfingAction;
        
        /// <summary>
        /// Cached references to the DataSet's relations; each field takes the relation whose name
        /// follows its relation prefix. InitVars assigns them straight from Relations with no null
        /// check, so a field is null when no relation of that name exists.
        /// </summary>
        private global::System.Data.DataRelation relationAddressSettings_DataList;
        
        private global::System.Data.DataRelation relationDataGroups_AddressSettings;
        
        private global::System.Data.DataRelation relationAddressSettings1_DataList1;
        
        private global::System.Data.DataRelation relationDataGroups1_AddressSettings1;
        
        private global::System.Data.DataRelation relationAddressSettings2_DataList2;
        
        private global::System.Data.DataRelation relationDataGroups2_AddressSettings2;
        
        private global::System.Data.DataRelation relationAddressSettings3_DataList3;
        
        private global::System.Data.DataRelation relationDataGroups3_AddressSettings3;
        
        private global::System.Data.DataRelation relationAddressSettings4_DataList4;
        
        private global::System.Data.DataRelation relationDataGroups4_AddressSettings4;
        
        private global::System.Data.DataRelation relationGroupList4_DataGroups4;
        
        private global::System.Data.DataRelation relationGroupList3_DataGroups3;
        
        private global::System.Data.DataRelation relationGroupList3_GroupList4;
        
        private global::System.Data.DataRelation relationGroupList2_DataGroups2;
        
        private global::System.Data.DataRelation relationGroupList2_GroupList3;
        
        private global::System.Data.DataRelation relationGroupList1_DataGroups1;
        
        private global::System.Data.DataRelation relationGroupList1_GroupList2;
        
        private global::System.Data.DataRelation relationBoardTypeList_DataGroups;
        
        private global::System.Data.DataRelation relationBoardTypeList_GroupList1;
        
        private global::System.Data.DataRelation relationAddressSettingTemplateList_AddressSettingTemplate;
        
        private global::System.Data.DataRelation relationAddressSettings8_DataList8;
        
        private global::System.Data.DataRelation relationCommonAddrList_AddressSettings8;
        
        private global::System.Data.DataRelation relationCommonAddrListGroups_CommonAddrList;
        
        private global::System.Data.DataRelation relationCommonDataList_DataList9;
        
        private global::System.Data.DataRelation relationCommonDataListGroups_CommonDataList;
        
        /// <summary>
        /// Returns the cached field as is, without searching Tables again. If a table is added,
        /// removed or replaced under this name after InitVars last ran, the result can differ from
        /// what Tables holds. Every table property below behaves the same way.
        /// </summary>
        public BoardTypeListDataTable BoardTypeList {
            get {
                return this.tableBoardTypeList;
            }
        }
        
        public DataGroupsDataTable DataGroups {
            get {
                return this.tableDataGroups;
            }
        }
        
        public AddressSettingsDataTable AddressSettings {
            get {
                return this.tableAddressSettings;
            }
        }
        
        public DataListDataTable DataList {
            get {
                return this.tableDataList;
            }
        }
        
        public GroupList1DataTable GroupList1 {
            get {
                return this.tableGroupList1;
            }
        }
        
        public DataGroups1DataTable DataGroups1 {
            get {
                return this.tableDataGroups1;
            }
        }
        
        public AddressSettings1DataTable AddressSettings1 {
            get {
                return this.tableAddressSettings1;
            }
        }
        
        public DataList1DataTable DataList1 {
            get {
                return this.tableDataList1;
            }
        }
        
        public GroupList2DataTable GroupList2 {
            get {
                return this.tableGroupList2;
            }
        }
        
        public DataGroups2DataTable DataGroups2 {
            get {
                return this.tableDataGroups2;
            }
        }
        
        public AddressSettings2DataTable AddressSettings2 {
            get {
                return this.tableAddressSettings2;
            }
        }
        
        public DataList2DataTable DataList2 {
            get {
                return this.tableDataList2;
            }
        }
        
        public GroupList3DataTable GroupList3 {
            get {
                return this.tableGroupList3;
            }
        }
        
        public DataGroups3DataTable DataGroups3 {
            get {
                return this.tableDataGroups3;
            }
        }
        
        public AddressSettings3DataTable AddressSettings3 {
            get {
                return this.tableAddressSettings3;
            }
        }
        
        public DataList3DataTable DataList3 {
            get {
                return this.tableDataList3;
            }
        }
        
        public GroupList4DataTable GroupList4 {
            get {
                return this.tableGroupList4;
            }
        }
        
        public DataGroups4DataTable DataGroups4 {
            get {
                return this.tableDataGroups4;
            }
        }
        
        public AddressSettings4DataTable AddressSettings4 {
            get {
                return this.tableAddressSettings4;
            }
        }
        
        public DataList4DataTable DataList4 {
            get {
                return this.tableDataList4;
            }
        }
        
        public AddressSettingTemplateListDataTable AddressSettingTemplateList {
            get {
                return this.tableAddressSettingTemplateList;
            }
        }
        
        public AddressSettingTemplateDataTable AddressSettingTemplate {
            get {
                return this.tableAddressSettingTemplate;
            }
        }
        
        public CommonAddrListGroupsDataTable CommonAddrListGroups {
            get {
                return this.tableCommonAddrListGroups;
            }
        }
        
        public CommonAddrListDataTable CommonAddrList {
            get {
                return this.tableCommonAddrList;
            }
        }
        
        /// <summary>
        /// AddressSettings8 and DataList8 carry a number, but no tables numbered 5 to 7 are read
        /// here, and neither is linked to any GroupList.
        /// </summary>
        public AddressSettings8DataTable AddressSettings8 {
            get {
                return this.tableAddressSettings8;
            }
        }
        
        public DataList8DataTable DataList8 {
            get {
                return this.tableDataList8;
            }
        }
        
        public CommonDataListGroupsDataTable CommonDataListGroups {
            get {
                return this.tableCommonDataListGroups;
            }
        }
        
        public CommonDataListDataTable CommonDataList {
            get {
                return this.tableCommonDataList;
            }
        }
        
        public DataList9DataTable DataList9 {
            get {
                return this.tableDataList9;
            }
        }
        
        public AddressSettingsDataTypeDataTable AddressSettingsDataType {
            get {
                return this.tableAddressSettingsDataType;
            }
        }
        
        /// <summary>
        /// The InitVars lookup uses the exact string SetConfingAction, so the table must be stored
        /// under that spelling for this property to return it.
        /// </summary>
        public SetConfingActionDataTable SetConfingAction {
            get {
                return this.tableSetConfingAction;
            }
        }

        /// <summary>
        /// Rebinds every cached field to the DataSet's current contents. For each of the 31 tables
        /// it looks up the name, casts the result to its typed class and, when the table is found,
        /// calls that table's own InitVars. It then reads the 25 relations by name. If a table is
        /// present but not of the expected typed class, the cast throws InvalidCastException and
        /// ends the method, leaving later fields unchanged.
        /// </summary>
        internal void InitVars() {
            // Tables[name] yields null when no table has that name, and casting null succeeds. A
            // missing table therefore leaves this field null rather than throwing.
            this.tableBoardTypeList = ((BoardTypeListDataTable)(base.Tables["BoardTypeList"]));
            // The null check guards the nested InitVars call, which would otherwise throw
            // NullReferenceException for an absent table. Every table below repeats this pattern.
            if ((this.tableBoardTypeList != null)) {
                this.tableBoardTypeList.InitVars();
            }
            // Order among the table steps does not matter here, because each step reads only its
            // own name and writes only its own field.
            this.tableDataGroups = ((DataGroupsDataTable)(base.Tables["DataGroups"]));
            if ((this.tableDataGroups != null)) {
                this.tableDataGroups.InitVars();
            }
            this.tableAddressSettings = ((AddressSettingsDataTable)(base.Tables["AddressSettings"]));
            if ((this.tableAddressSettings != null)) {
                this.tableAddressSettings.InitVars();
            }
            this.tableDataList = ((DataListDataTable)(base.Tables["DataList"]));
            if ((this.tableDataList != null)) {
                this.tableDataList.InitVars();
            }
            // Example: Tables holds GroupList1 as a GroupList1DataTable but has no GroupList2.
            // This step sets the GroupList1 field and runs its InitVars, while the GroupList2 step
            // sets that field to null and skips the call.
            this.tableGroupList1 = ((GroupList1DataTable)(base.Tables["GroupList1"]));
            if ((this.tableGroupList1 != null)) {
                this.tableGroupList1.InitVars();
            }
            this.tableDataGroups1 = ((DataGroups1DataTable)(base.Tables["DataGroups1"]));
            if ((this.tableDataGroups1 != null)) {
                this.tableDataGroups1.InitVars();
            }
            this.tableAddressSettings1 = ((AddressSettings1DataTable)(base.Tables["AddressSettings1"]));
            if ((this.tableAddressSettings1 != null)) {
                this.tableAddressSettings1.InitVars();
            }
            this.tableDataList1 = ((DataList1DataTable)(base.Tables["DataList1"]));
            if ((this.tableDataList1 != null)) {
                this.tableDataList1.InitVars();
            }
            this.tableGroupList2 = ((GroupList2DataTable)(base.Tables["GroupList2"]));
            if ((this.tableGroupList2 != null)) {
                this.tableGroupList2.InitVars();
            }
            this.tableDataGroups2 = ((DataGroups2DataTable)(base.Tables["DataGroups2"]));
            if ((this.tableDataGroups2 != null)) {
                this.tableDataGroups2.InitVars();
            }
            this.tableAddressSettings2 = ((AddressSettings2DataTable)(base.Tables["AddressSettings2"]));
            if ((this.tableAddressSettings2 != null)) {
                this.tableAddressSettings2.InitVars();
            }
            this.tableDataList2 = ((DataList2DataTable)(base.Tables["DataList2"]));
            if ((this.tableDataList2 != null)) {
                this.tableDataList2.InitVars();
            }
            this.tableGroupList3 = ((GroupList3DataTable)(base.Tables["GroupList3"]));
            if ((this.tableGroupList3 != null)) {
                this.tableGroupList3.InitVars();
            }
            this.tableDataGroups3 = ((DataGroups3DataTable)(base.Tables["DataGroups3"]));
            if ((this.tableDataGroups3 != null)) {
                this.tableDataGroups3.InitVars();
            }
            this.tableAddressSettings3 = ((AddressSettings3DataTable)(base.Tables["AddressSettings3"]));
            if ((this.tableAddressSettings3 != null)) {
                this.tableAddressSettings3.InitVars();
            }
            this.tableDataList3 = ((DataList3DataTable)(base.Tables["DataList3"]));
            if ((this.tableDataList3 != null)) {
                this.tableDataList3.InitVars();
            }
            this.tableGroupList4 = ((GroupList4DataTable)(base.Tables["GroupList4"]));
            if ((this.tableGroupList4 != null)) {
                this.tableGroupList4.InitVars();
            }
            this.tableDataGroups4 = ((DataGroups4DataTable)(base.Tables["DataGroups4"]));
            if ((this.tableDataGroups4 != null)) {
                this.tableDataGroups4.InitVars();
            }
            this.tableAddressSettings4 = ((AddressSettings4DataTable)(base.Tables["AddressSettings4"]));
            if ((this.tableAddressSettings4 != null)) {
                this.tableAddressSettings4.InitVars();
            }
            this.tableDataList4 = ((DataList4DataTable)(base.Tables["DataList4"]));
            if ((this.tableDataList4 != null)) {
                this.tableDataList4.InitVars();
            }
            // The template tables are read after the four numbered group sets, but nothing in this
            // method depends on that position.
            this.tableAddressSettingTemplateList = ((AddressSettingTemplateListDataTable)(base.Tables["AddressSettingTemplateList"]));
            if ((this.tableAddressSettingTemplateList != null)) {
                this.tableAddressSettingTemplateList.InitVars();
            }
            this.tableAddressSettingTemplate = ((AddressSettingTemplateDataTable)(base.Tables["AddressSettingTemplate"]));
            if ((this.tableAddressSettingTemplate != null)) {
                this.tableAddressSettingTemplate.InitVars();
            }
            this.tableCommonAddrListGroups = ((CommonAddrListGroupsDataTable)(base.Tables["CommonAddrListGroups"]));
            if ((this.tableCommonAddrListGroups != null)) {
                this.tableCommonAddrListGroups.InitVars();
            }
            this.tableCommonAddrList = ((CommonAddrListDataTable)(base.Tables["CommonAddrList"]));
            if ((this.tableCommonAddrList != null)) {
                this.tableCommonAddrList.InitVars();
            }
            this.tableAddressSettings8 = ((AddressSettings8DataTable)(base.Tables["AddressSettings8"]));
            if ((this.tableAddressSettings8 != null)) {
                this.tableAddressSettings8.InitVars();
            }
            this.tableDataList8 = ((DataList8DataTable)(base.Tables["DataList8"]));
            if ((this.tableDataList8 != null)) {
                this.tableDataList8.InitVars();
            }
            this.tableCommonDataListGroups = ((CommonDataListGroupsDataTable)(base.Tables["CommonDataListGroups"]));
            if ((this.tableCommonDataListGroups != null)) {
                this.tableCommonDataListGroups.InitVars();
            }
            this.tableCommonDataList = ((CommonDataListDataTable)(base.Tables["CommonDataList"]));
            if ((this.tableCommonDataList != null)) {
                this.tableCommonDataList.InitVars();
            }
            this.tableDataList9 = ((DataList9DataTable)(base.Tables["DataList9"]));
            if ((this.tableDataList9 != null)) {
                this.tableDataList9.InitVars();
            }
            // This table and SetConfingAction go through the same lookup as the related tables,
            // even though no relation here refers to them.
            this.tableAddressSettingsDataType = ((AddressSettingsDataTypeDataTable)(base.Tables["AddressSettingsDataType"]));
            if ((this.tableAddressSettingsDataType != null)) {
                this.tableAddressSettingsDataType.InitVars();
            }
            // This is the last table lookup, and it runs before any relation is read. A cast
            // failure here or earlier leaves every relation field with the value it had before the
            // call.
            this.tableSetConfingAction = ((SetConfingActionDataTable)(base.Tables["SetConfingAction"]));
            if ((this.tableSetConfingAction != null)) {
                this.tableSetConfingAction.InitVars();
            }
            // Relations are read after all tables, by name only. These assignments do not use the
            // table fields, and unlike the tables, a missing name simply yields null here. Each
            // relation name joins two table names with an underscore.
            this.relationAddressSettings_DataList = base.Relations["AddressSettings_DataList"];
            this.relationDataGroups_AddressSettings = base.Relations["DataGroups_AddressSettings"];
            this.relationAddressSettings1_DataList1 = base.Relations["AddressSettings1_DataList1"];
            this.relationDataGroups1_AddressSettings1 = base.Relations["DataGroups1_AddressSettings1"];
            this.relationAddressSettings2_DataList2 = base.Relations["AddressSettings2_DataList2"];
            this.relationDataGroups2_AddressSettings2 = base.Relations["DataGroups2_AddressSettings2"];
            this.relationAddressSettings3_DataList3 = base.Relations["AddressSettings3_DataList3"];
            this.relationDataGroups3_AddressSettings3 = base.Relations["DataGroups3_AddressSettings3"];
            this.relationAddressSettings4_DataList4 = base.Relations["AddressSettings4_DataList4"];
            this.relationDataGroups4_AddressSettings4 = base.Relations["DataGroups4_AddressSettings4"];
            this.relationGroupList4_DataGroups4 = base.Relations["GroupList4_DataGroups4"];
            this.relationGroupList3_DataGroups3 = base.Relations["GroupList3_DataGroups3"];
            // GroupList3_GroupList4, together with GroupList2_GroupList3 and GroupList1_GroupList2
            // below, joins neighbouring numbered group lists. The lookups are not in level order,
            // which has no effect because each reads only its own name.
            this.relationGroupList3_GroupList4 = base.Relations["GroupList3_GroupList4"];
            this.relationGroupList2_DataGroups2 = base.Relations["GroupList2_DataGroups2"];
            this.relationGroupList2_GroupList3 = base.Relations["GroupList2_GroupList3"];
            this.relationGroupList1_DataGroups1 = base.Relations["GroupList1_DataGroups1"];
            this.relationGroupList1_GroupList2 = base.Relations["GroupList1_GroupList2"];
            // BoardTypeList appears in two relation names, one with the unnumbered DataGroups and
            // one with GroupList1. It is the one table whose relations reach both the unnumbered
            // set and the numbered levels.
            this.relationBoardTypeList_DataGroups = base.Relations["BoardTypeList_DataGroups"];
            this.relationBoardTypeList_GroupList1 = base.Relations["BoardTypeList_GroupList1"];
            this.relationAddressSettingTemplateList_AddressSettingTemplate = base.Relations["AddressSettingTemplateList_AddressSettingTemplate"];
            this.relationAddressSettings8_DataList8 = base.Relations["AddressSettings8_DataList8"];
            // CommonAddrList appears in two relations, one naming AddressSettings8 and one naming
            // CommonAddrListGroups. That places it in the middle of its chain.
            this.relationCommonAddrList_AddressSettings8 = base.Relations["CommonAddrList_AddressSettings8"];
            this.relationCommonAddrListGroups_CommonAddrList = base.Relations["CommonAddrListGroups_CommonAddrList"];
            this.relationCommonDataList_DataList9 = base.Relations["CommonDataList_DataList9"];
            // This is the last relation read. Once it returns without an exception, every field in
            // the class reflects the collections at this moment, including nulls for any name they
            // lack.
            this.relationCommonDataListGroups_CommonDataList = base.Relations["CommonDataListGroups_CommonDataList"];
        }
    }
}
