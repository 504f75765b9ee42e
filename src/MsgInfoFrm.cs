/*
 * Builds a window of read-only stock warning lists, driven by the key and selectTab passed to the
 * constructor: a key beginning with "X" shows the Western-medicine tab set of eight list pages,
 * and any other key shows the Chinese-medicine set of five. Each Init method gives one grid a
 * fixed set of named, bound columns and then calls its matching order method, which finds those
 * columns by name to place and size them. The two SelectedIndexChanged handlers query
 * storageManageFCD for the selected page, bind the result and write the row count into that
 * category's footer label; refresh re-runs them. Right-click menus and the export button send the
 * current grid to ToExcel, and every grid's ExcelCompelete is passed on through the Completed
 * event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CalmeVik.CSharp.Ctrl;
using CalmeVik.GBMMS.Properties;

namespace CalmeVik.GBMMS
{
    /// <summary>
    /// 登陆后提示信息
    /// </summary>
    public partial class MsgInfoFrm : Form
    {
        #region 变量定义
        /// <summary>
        /// One facade instance, created with the form, serves every list query in both selection
        /// handlers; whatever its Get methods return is assigned straight to a grid's DataSource,
        /// so the column DataPropertyName values below must match the field names of those results.
        /// </summary>
        Facade.StorageManageFCD storageManageFCD = new Facade.StorageManageFCD();

        // 统一提示信息
        private const string MSG_INFO = "{0}： {1} 条记录";

        #endregion

        #region 属性定义
        /// <summary>
        /// 保存结束时事件
        /// </summary>
        public event CompleteHandler Completed;

        #endregion

        #region 事件

        /// <summary>
        /// 保存结束时调用
        /// </summary>
        /// <param name="percent"></param>
        public delegate void CompleteHandler(int percent);

        #endregion

        #region 自定义函数
        /// <summary>
        /// 中药缺货
        /// </summary>
        private void InitZLittleMdcGrid()
        {
            // Grid behaviour is set before any data is bound. With AutoGenerateColumns off,
            // binding in tbcMdcChs_SelectedIndexChanged adds no columns of its own, so only the
            // columns built below appear. AllowUserToAddRows false keeps the blank new-row line
            // out of RowCount, which both the footer count and the right-click export check read.
            // Single full-row selection and ReadOnly make the list view-only.
            dgvZLittleMdc.AutoGenerateColumns = false;
            dgvZLittleMdc.AllowUserToAddRows = false;
            dgvZLittleMdc.AllowUserToDeleteRows = false;
            dgvZLittleMdc.MultiSelect = false;
            dgvZLittleMdc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvZLittleMdc.ReadOnly = true;

            // Clearing first means the columns added below are the grid's whole column list, so
            // each name exists exactly once when the order method looks it up.
            dgvZLittleMdc.Columns.Clear();

            // Each column's Name is the key GridZLittleColumnOrder looks up, and its
            // DataPropertyName is the field of the bound rows it shows; the two are kept equal
            // throughout this form. The order of the Add calls only sets starting positions,
            // because the order method reassigns every column's slot afterwards.
            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            // NotSortable on every column means clicking a header never reorders rows, so rows
            // stay in the order the facade query returned them.
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZLittleMdc.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZLittleMdc.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZLittleMdc.Columns.Add(colUnit);

            // SupplyFactory is added fourth here but the order method moves it to the first slot,
            // the same leftmost position it takes in every list except the receipt lists.
            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZLittleMdc.Columns.Add(colSupplyFactory);

            // The current-stock value uses NumEditDataGridViewColumn from the control library with
            // DecimalLength set to 0, instead of the plain text column used for everything else;
            // it is read-only and not sortable like the rest.
            NumEditDataGridViewColumn colCount = new NumEditDataGridViewColumn();
            colCount.HeaderText = "当前库存";
            colCount.DataPropertyName = "Count";
            colCount.Name = "Count";
            colCount.DecimalLength = 0;
            colCount.ReadOnly = true;
            colCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZLittleMdc.Columns.Add(colCount);

            DataGridViewTextBoxColumn colProductionArea = new DataGridViewTextBoxColumn();
            colProductionArea.HeaderText = "产地";
            colProductionArea.DataPropertyName = "ProductionArea";
            colProductionArea.Name = "ProductionArea";
            colProductionArea.ReadOnly = true;
            colProductionArea.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZLittleMdc.Columns.Add(colProductionArea);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZLittleMdc.Columns.Add(colStandards);

            // Chinese-medicine grids carry an ID column under the plain header "ID" and place it
            // third, where the Western grids place BarCode.
            DataGridViewTextBoxColumn colID = new DataGridViewTextBoxColumn();
            colID.HeaderText = "ID";
            colID.DataPropertyName = "ID";
            colID.Name = "ID";
            colID.ReadOnly = true;
            colID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZLittleMdc.Columns.Add(colID);

            // MinStorage is added last but the order method puts it directly before Count, so the
            // minimum and current stock figures end up side by side at the right end.
            DataGridViewTextBoxColumn colMinStorage = new DataGridViewTextBoxColumn();
            colMinStorage.HeaderText = "最小库存";
            colMinStorage.DataPropertyName = "MinStorage";
            colMinStorage.Name = "MinStorage";
            colMinStorage.ReadOnly = true;
            colMinStorage.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZLittleMdc.Columns.Add(colMinStorage);

            // 调整显示顺序
            GridZLittleColumnOrder();
        }

        /// <summary>
        /// 调整显示顺序 - 中药缺药
        /// </summary>
        private void GridZLittleColumnOrder()
        {
            // Slots are assigned by name in ascending order, 0 through 8. Setting a DisplayIndex
            // shifts other columns, but since each assignment moves a column into the slot right
            // after those already placed, earlier placements stay put: after all nine,
            // SupplyFactory is first and Count ninth whatever the Add order was. Every name must
            // already exist in the grid, otherwise the lookup yields null and the assignment
            // throws; that is why InitZLittleMdcGrid calls this only after its last Add.
            dgvZLittleMdc.Columns["SupplyFactory"].DisplayIndex = 0;
            dgvZLittleMdc.Columns["Type"].DisplayIndex = 1;
            dgvZLittleMdc.Columns["ID"].DisplayIndex = 2;
            dgvZLittleMdc.Columns["Name"].DisplayIndex = 3;
            dgvZLittleMdc.Columns["ProductionArea"].DisplayIndex = 4;
            dgvZLittleMdc.Columns["Standards"].DisplayIndex = 5;
            dgvZLittleMdc.Columns["Unit"].DisplayIndex = 6;
            dgvZLittleMdc.Columns["MinStorage"].DisplayIndex = 7;
            dgvZLittleMdc.Columns["Count"].DisplayIndex = 8;

            // The 25-pixel row header plus these widths (100+80+70+80+80+60+40+40+40 = 590) gives
            // 615 pixels, inside the 716-pixel width InitializeComponent gives this grid.
            dgvZLittleMdc.RowHeadersWidth = 25;
            dgvZLittleMdc.Columns["SupplyFactory"].Width = 100;
            dgvZLittleMdc.Columns["Type"].Width = 80;
            dgvZLittleMdc.Columns["ID"].Width = 70;
            dgvZLittleMdc.Columns["Name"].Width = 80;
            dgvZLittleMdc.Columns["ProductionArea"].Width = 80;
            dgvZLittleMdc.Columns["Standards"].Width = 60;
            dgvZLittleMdc.Columns["Unit"].Width = 40;
            dgvZLittleMdc.Columns["MinStorage"].Width = 40;
            dgvZLittleMdc.Columns["Count"].Width = 40;
        }

        /// <summary>
        /// 西药缺药
        /// </summary>
        private void InitXLittleMdcGrid()
        {
            // Same setup as the Chinese out-of-stock grid: no generated columns, no blank new row
            // inflating RowCount, one full row selected at a time, no editing.
            dgvXLittleMdc.AutoGenerateColumns = false;
            dgvXLittleMdc.AllowUserToAddRows = false;
            dgvXLittleMdc.AllowUserToDeleteRows = false;
            dgvXLittleMdc.MultiSelect = false;
            dgvXLittleMdc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvXLittleMdc.ReadOnly = true;

            // Starts from an empty column collection so the eleven columns below are exactly the
            // set GridXLittleColumnOrder expects to find by name.
            dgvXLittleMdc.Columns.Clear();

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colUnit);

            // As in the Chinese list, the stock figure uses NumEditDataGridViewColumn with
            // DecimalLength 0, while MinStorage, which is shown next to it, is a plain text
            // column.
            NumEditDataGridViewColumn colCount = new NumEditDataGridViewColumn();
            colCount.HeaderText = "当前库存";
            colCount.DataPropertyName = "Count";
            colCount.Name = "Count";
            colCount.DecimalLength = 0;
            colCount.ReadOnly = true;
            colCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colCount);

            // The variable is called colProductFactory, but the column Name and DataPropertyName
            // are both "ProductionFactory"; the order method and the bound rows use that spelling,
            // not the variable's.
            DataGridViewTextBoxColumn colProductFactory = new DataGridViewTextBoxColumn();
            colProductFactory.HeaderText = "生产厂商";
            colProductFactory.DataPropertyName = "ProductionFactory";
            colProductFactory.Name = "ProductionFactory";
            colProductFactory.ReadOnly = true;
            colProductFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colProductFactory);

            // LicenseTitle and DrugForm, added next, appear only in the Western lists; the Chinese
            // lists show ProductionArea instead of the maker, licence and form columns.
            DataGridViewTextBoxColumn colLicenseTitle = new DataGridViewTextBoxColumn();
            colLicenseTitle.HeaderText = "批准文号";
            colLicenseTitle.DataPropertyName = "LicenseTitle";
            colLicenseTitle.Name = "LicenseTitle";
            colLicenseTitle.ReadOnly = true;
            colLicenseTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colLicenseTitle);

            DataGridViewTextBoxColumn colDrugForm = new DataGridViewTextBoxColumn();
            colDrugForm.HeaderText = "剂型";
            colDrugForm.DataPropertyName = "DrugForm";
            colDrugForm.Name = "DrugForm";
            colDrugForm.ReadOnly = true;
            colDrugForm.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colDrugForm);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colStandards);

            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colSupplyFactory);

            // BarCode takes the third display slot in the Western lists, the position the Chinese
            // lists give to ID.
            DataGridViewTextBoxColumn colBarCode = new DataGridViewTextBoxColumn();
            colBarCode.HeaderText = "条形码";
            colBarCode.DataPropertyName = "BarCode";
            colBarCode.Name = "BarCode";
            colBarCode.ReadOnly = true;
            colBarCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colBarCode);

            DataGridViewTextBoxColumn colMinStorage = new DataGridViewTextBoxColumn();
            colMinStorage.HeaderText = "最小库存";
            colMinStorage.DataPropertyName = "MinStorage";
            colMinStorage.Name = "MinStorage";
            colMinStorage.ReadOnly = true;
            colMinStorage.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXLittleMdc.Columns.Add(colMinStorage);

            // 调整显示顺序
            GridXLittleColumnOrder();
        }

        /// <summary>
        /// 调整显示顺序 - 西药缺药
        /// </summary>
        private void GridXLittleColumnOrder()
        {
            // Eleven columns go into slots 0 to 10, which covers every column this grid has, so
            // none is left at a position decided by Add order alone; Count lands last, right after
            // MinStorage.
            dgvXLittleMdc.Columns["SupplyFactory"].DisplayIndex = 0;
            dgvXLittleMdc.Columns["Type"].DisplayIndex = 1;
            dgvXLittleMdc.Columns["BarCode"].DisplayIndex = 2;
            dgvXLittleMdc.Columns["Name"].DisplayIndex = 3;
            dgvXLittleMdc.Columns["ProductionFactory"].DisplayIndex = 4;
            dgvXLittleMdc.Columns["LicenseTitle"].DisplayIndex = 5;
            dgvXLittleMdc.Columns["Standards"].DisplayIndex = 6;
            dgvXLittleMdc.Columns["DrugForm"].DisplayIndex = 7;
            dgvXLittleMdc.Columns["Unit"].DisplayIndex = 8;
            dgvXLittleMdc.Columns["MinStorage"].DisplayIndex = 9;
            dgvXLittleMdc.Columns["Count"].DisplayIndex = 10;

            // Widths total 780 pixels, plus the 25-pixel row header 805, more than the 716-pixel
            // width InitializeComponent gives the grid, so at that size not every column fits on
            // screen at once.
            dgvXLittleMdc.RowHeadersWidth = 25;
            dgvXLittleMdc.Columns["SupplyFactory"].Width = 100;
            dgvXLittleMdc.Columns["Type"].Width = 80;
            dgvXLittleMdc.Columns["BarCode"].Width = 100;
            dgvXLittleMdc.Columns["Name"].Width = 80;
            dgvXLittleMdc.Columns["ProductionFactory"].Width = 100;
            dgvXLittleMdc.Columns["LicenseTitle"].Width = 80;
            dgvXLittleMdc.Columns["Standards"].Width = 80;
            dgvXLittleMdc.Columns["DrugForm"].Width = 40;
            dgvXLittleMdc.Columns["Unit"].Width = 40;
            dgvXLittleMdc.Columns["MinStorage"].Width = 40;
            dgvXLittleMdc.Columns["Count"].Width = 40;
        }

        /// <summary>
        /// 调整显示顺序 - 未入库单据
        /// </summary>
        private void GridNotInStorageColumnOrder(DataGridView dataGrid)
        {
            // Shared by dgvXNotInStorage and dgvZNotInStorage, this works only through the grid
            // passed in, so both receipt lists get the same six-column layout: ID first, then
            // InStorageType, SupplyFactory, VoucherNo, VoucherDate and InWorker. The grid must
            // already hold columns with all six names, which InitNotInStorage provides just before
            // calling it.
            dataGrid.Columns["ID"].DisplayIndex = 0;
            dataGrid.Columns["InStorageType"].DisplayIndex = 1;
            dataGrid.Columns["SupplyFactory"].DisplayIndex = 2;
            dataGrid.Columns["VoucherNo"].DisplayIndex = 3;
            dataGrid.Columns["VoucherDate"].DisplayIndex = 4;
            dataGrid.Columns["InWorker"].DisplayIndex = 5;

            // Widths sum to 470 (80+80+100+80+70+60); with the 25-pixel row header the row is 495
            // pixels wide, within the 716 pixels both receipt grids have in InitializeComponent.
            dataGrid.RowHeadersWidth = 25;
            dataGrid.Columns["ID"].Width = 80;
            dataGrid.Columns["InStorageType"].Width = 80;
            dataGrid.Columns["SupplyFactory"].Width = 100;
            dataGrid.Columns["VoucherNo"].Width = 80;
            dataGrid.Columns["VoucherDate"].Width = 70;
            dataGrid.Columns["InWorker"].Width = 60;
        }

        /// <summary>
        ///未入库单据
        /// </summary>
        private void InitNotInStorage(DataGridView dataGrid)
        {
            // One method serves both receipt grids because Western and Chinese receipts use
            // identical columns; only the data bound later differs, GetXNotInStorage for one and
            // GetZNotInStorage for the other.
            dataGrid.AutoGenerateColumns = false;
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.MultiSelect = false;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.ReadOnly = true;

            // Clearing the passed grid first keeps its column list to the six added below, the
            // exact set GridNotInStorageColumnOrder addresses by name.
            dataGrid.Columns.Clear();

            //入库单号
            DataGridViewTextBoxColumn colInStorageID = new DataGridViewTextBoxColumn();
            // The bound ID field is shown under the receipt-number header here, unlike the Chinese
            // item grids, where ID keeps the plain header "ID".
            colInStorageID.HeaderText = "入库单号";
            colInStorageID.DataPropertyName = "ID";
            colInStorageID.Name = "ID";
            colInStorageID.ReadOnly = true;
            colInStorageID.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colInStorageID);

            //供应厂商
            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colSupplyFactory);


            //入库发票号
            DataGridViewTextBoxColumn colVoucherNo = new DataGridViewTextBoxColumn();
            colVoucherNo.HeaderText = "发票单号";
            colVoucherNo.DataPropertyName = "VoucherNo";
            colVoucherNo.Name = "VoucherNo";
            colVoucherNo.ReadOnly = true;
            colVoucherNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colVoucherNo);

            //发票日期
            DataGridViewTextBoxColumn colVoucherDate = new DataGridViewTextBoxColumn();
            colVoucherDate.HeaderText = "发票日期";
            colVoucherDate.DataPropertyName = "VoucherDate";
            colVoucherDate.Name = "VoucherDate";
            colVoucherDate.ReadOnly = true;
            colVoucherDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colVoucherDate);

            //入库方式
            DataGridViewTextBoxColumn colInStorageType = new DataGridViewTextBoxColumn();
            // InStorageType is added fifth, but the order method moves it to the second slot,
            // directly after the receipt number.
            colInStorageType.HeaderText = "入库类型";
            colInStorageType.DataPropertyName = "InStorageType";
            colInStorageType.Name = "InStorageType";
            colInStorageType.ReadOnly = true;
            colInStorageType.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colInStorageType);

            //入库人名
            DataGridViewTextBoxColumn colInWorker = new DataGridViewTextBoxColumn();
            colInWorker.HeaderText = "验收人员";
            colInWorker.DataPropertyName = "InWorker";
            colInWorker.Name = "InWorker";
            colInWorker.ReadOnly = true;
            colInWorker.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colInWorker);

            // 调整显示顺序
            GridNotInStorageColumnOrder(dataGrid);
        }

        /// <summary>
        /// 调整显示顺序 - 西药未定价
        /// </summary>
        private void GridXNoPriceColumnOrder()
        {
            // Ten columns, all placed: the same left-to-right run as the Western out-of-stock list
            // up to Unit, then InStorageDate in the final slot where that list has its two stock
            // figures.
            dgvXNoPrice.Columns["SupplyFactory"].DisplayIndex = 0;
            dgvXNoPrice.Columns["Type"].DisplayIndex = 1;
            dgvXNoPrice.Columns["BarCode"].DisplayIndex = 2;
            dgvXNoPrice.Columns["Name"].DisplayIndex = 3;
            dgvXNoPrice.Columns["ProductionFactory"].DisplayIndex = 4;
            dgvXNoPrice.Columns["LicenseTitle"].DisplayIndex = 5;
            dgvXNoPrice.Columns["Standards"].DisplayIndex = 6;
            dgvXNoPrice.Columns["DrugForm"].DisplayIndex = 7;
            dgvXNoPrice.Columns["Unit"].DisplayIndex = 8;
            dgvXNoPrice.Columns["InStorageDate"].DisplayIndex = 9;

            // Widths come to 770 pixels of columns (100+80+100+80+100+80+80+40+40+70) plus 25 for
            // the row header.
            dgvXNoPrice.RowHeadersWidth = 25;
            dgvXNoPrice.Columns["SupplyFactory"].Width = 100;
            dgvXNoPrice.Columns["Type"].Width = 80;
            dgvXNoPrice.Columns["BarCode"].Width = 100;
            dgvXNoPrice.Columns["Name"].Width = 80;
            dgvXNoPrice.Columns["ProductionFactory"].Width = 100;
            dgvXNoPrice.Columns["LicenseTitle"].Width = 80;
            dgvXNoPrice.Columns["Standards"].Width = 80;
            dgvXNoPrice.Columns["DrugForm"].Width = 40;
            dgvXNoPrice.Columns["Unit"].Width = 40;
            dgvXNoPrice.Columns["InStorageDate"].Width = 70;
        }

        /// <summary>
        ///西药未定价药品
        /// </summary>
        private void InitXNoPriceMdcGrid()
        {
            // The Western no-price list uses the same view-only grid settings as the others; its
            // rows arrive later from GetXNoPrice when its page is selected in
            // tbcMdc_SelectedIndexChanged.
            dgvXNoPrice.AutoGenerateColumns = false;
            dgvXNoPrice.AllowUserToAddRows = false;
            dgvXNoPrice.AllowUserToDeleteRows = false;
            dgvXNoPrice.MultiSelect = false;
            dgvXNoPrice.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvXNoPrice.ReadOnly = true;

            // An empty column collection first, so exactly the ten columns below exist when
            // GridXNoPriceColumnOrder runs.
            dgvXNoPrice.Columns.Clear();

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colUnit);

            DataGridViewTextBoxColumn colProductFactory = new DataGridViewTextBoxColumn();
            colProductFactory.HeaderText = "生产厂商";
            colProductFactory.DataPropertyName = "ProductionFactory";
            colProductFactory.Name = "ProductionFactory";
            colProductFactory.ReadOnly = true;
            colProductFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colProductFactory);

            DataGridViewTextBoxColumn colLicenseTitle = new DataGridViewTextBoxColumn();
            colLicenseTitle.HeaderText = "批准文号";
            colLicenseTitle.DataPropertyName = "LicenseTitle";
            colLicenseTitle.Name = "LicenseTitle";
            colLicenseTitle.ReadOnly = true;
            colLicenseTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colLicenseTitle);

            DataGridViewTextBoxColumn colDrugForm = new DataGridViewTextBoxColumn();
            colDrugForm.HeaderText = "剂型";
            colDrugForm.DataPropertyName = "DrugForm";
            colDrugForm.Name = "DrugForm";
            colDrugForm.ReadOnly = true;
            colDrugForm.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colDrugForm);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colStandards);

            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colSupplyFactory);

            DataGridViewTextBoxColumn colBarCode = new DataGridViewTextBoxColumn();
            colBarCode.HeaderText = "条形码";
            colBarCode.DataPropertyName = "BarCode";
            colBarCode.Name = "BarCode";
            colBarCode.ReadOnly = true;
            colBarCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colBarCode);

            // This column sets no ReadOnly of its own; the grid-wide ReadOnly set at the top of
            // the method already keeps every cell, this one included, from being edited.
            DataGridViewTextBoxColumn colInStorageDate = new DataGridViewTextBoxColumn();
            colInStorageDate.HeaderText = "入库日期";
            colInStorageDate.DataPropertyName = "InStorageDate";
            colInStorageDate.Name = "InStorageDate";
            colInStorageDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoPrice.Columns.Add(colInStorageDate);

            // 调整显示顺序
            GridXNoPriceColumnOrder();
        }

        /// <summary>
        /// 调整显示顺序 - 中药未定价
        /// </summary>
        private void GridZNoPriceColumnOrder()
        {
            // Eight columns, all placed: SupplyFactory, Type, ID, Name, ProductionArea, Standards,
            // Unit, and InStorageDate in slot 7.
            dgvZNoPrice.Columns["SupplyFactory"].DisplayIndex = 0;
            dgvZNoPrice.Columns["Type"].DisplayIndex = 1;
            dgvZNoPrice.Columns["ID"].DisplayIndex = 2;
            dgvZNoPrice.Columns["Name"].DisplayIndex = 3;
            dgvZNoPrice.Columns["ProductionArea"].DisplayIndex = 4;
            dgvZNoPrice.Columns["Standards"].DisplayIndex = 5;
            dgvZNoPrice.Columns["Unit"].DisplayIndex = 6;
            dgvZNoPrice.Columns["InStorageDate"].DisplayIndex = 7;

            // 580 pixels of columns (100+80+70+80+80+60+40+70) plus the 25-pixel row header, 605
            // in all.
            dgvZNoPrice.RowHeadersWidth = 25;
            dgvZNoPrice.Columns["SupplyFactory"].Width = 100;
            dgvZNoPrice.Columns["Type"].Width = 80;
            dgvZNoPrice.Columns["ID"].Width = 70;
            dgvZNoPrice.Columns["Name"].Width = 80;
            dgvZNoPrice.Columns["ProductionArea"].Width = 80;
            dgvZNoPrice.Columns["Standards"].Width = 60;
            dgvZNoPrice.Columns["Unit"].Width = 40;
            dgvZNoPrice.Columns["InStorageDate"].Width = 70;
        }

        /// <summary>
        /// 中药未定价药品
        /// </summary>
        private void InitZNoPriceMdcGrid()
        {
            // Chinese no-price grid with the same view-only setup; ProductionArea stands where the
            // Western lists show the maker, licence and form columns.
            dgvZNoPrice.AutoGenerateColumns = false;
            dgvZNoPrice.AllowUserToAddRows = false;
            dgvZNoPrice.AllowUserToDeleteRows = false;
            dgvZNoPrice.MultiSelect = false;
            dgvZNoPrice.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvZNoPrice.ReadOnly = true;

            dgvZNoPrice.Columns.Clear();

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoPrice.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoPrice.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoPrice.Columns.Add(colUnit);

            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoPrice.Columns.Add(colSupplyFactory);

            DataGridViewTextBoxColumn colProductionArea = new DataGridViewTextBoxColumn();
            colProductionArea.HeaderText = "产地";
            colProductionArea.DataPropertyName = "ProductionArea";
            colProductionArea.Name = "ProductionArea";
            colProductionArea.ReadOnly = true;
            colProductionArea.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoPrice.Columns.Add(colProductionArea);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoPrice.Columns.Add(colStandards);

            // The ID column goes to slot 2 between Type and Name, matching the other Chinese
            // lists.
            DataGridViewTextBoxColumn colID = new DataGridViewTextBoxColumn();
            colID.HeaderText = "ID";
            colID.DataPropertyName = "ID";
            colID.Name = "ID";
            colID.ReadOnly = true;
            colID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoPrice.Columns.Add(colID);

            // Unlike the Western no-price grid, this InStorageDate column sets ReadOnly itself;
            // with the grid-wide ReadOnly already on, editing behaves the same either way.
            DataGridViewTextBoxColumn colInStorageDate = new DataGridViewTextBoxColumn();
            colInStorageDate.HeaderText = "入库日期";
            colInStorageDate.DataPropertyName = "InStorageDate";
            colInStorageDate.Name = "InStorageDate";
            colInStorageDate.ReadOnly = true;
            colInStorageDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoPrice.Columns.Add(colInStorageDate);

            // 调整显示顺序
            GridZNoPriceColumnOrder();
        }

        /// <summary>
        /// 调整显示顺序 - 未设最低库存
        /// </summary>
        private void GridXNoMinStorageOrder()
        {
            // All nine columns are placed; the layout matches GridXStopOrder exactly, and there is
            // no stock or date column because InitXNoMinStorageMdcGrid defines none.
            dgvXNoMinStorage.Columns["SupplyFactory"].DisplayIndex = 0;
            dgvXNoMinStorage.Columns["Type"].DisplayIndex = 1;
            dgvXNoMinStorage.Columns["BarCode"].DisplayIndex = 2;
            dgvXNoMinStorage.Columns["Name"].DisplayIndex = 3;
            dgvXNoMinStorage.Columns["ProductionFactory"].DisplayIndex = 4;
            dgvXNoMinStorage.Columns["LicenseTitle"].DisplayIndex = 5;
            dgvXNoMinStorage.Columns["Standards"].DisplayIndex = 6;
            dgvXNoMinStorage.Columns["DrugForm"].DisplayIndex = 7;
            dgvXNoMinStorage.Columns["Unit"].DisplayIndex = 8;

            // 700 pixels of columns (100+80+100+80+100+80+80+40+40) plus the 25-pixel row header.
            dgvXNoMinStorage.RowHeadersWidth = 25;
            dgvXNoMinStorage.Columns["SupplyFactory"].Width = 100;
            dgvXNoMinStorage.Columns["Type"].Width = 80;
            dgvXNoMinStorage.Columns["BarCode"].Width = 100;
            dgvXNoMinStorage.Columns["Name"].Width = 80;
            dgvXNoMinStorage.Columns["ProductionFactory"].Width = 100;
            dgvXNoMinStorage.Columns["LicenseTitle"].Width = 80;
            dgvXNoMinStorage.Columns["Standards"].Width = 80;
            dgvXNoMinStorage.Columns["DrugForm"].Width = 40;
            dgvXNoMinStorage.Columns["Unit"].Width = 40;
        }

        /// <summary>
        ///未设最低库存
        /// </summary>
        private void InitXNoMinStorageMdcGrid()
        {
            // Western items without a minimum stock: nine descriptive columns and no quantities,
            // set up view-only like the other lists.
            dgvXNoMinStorage.AutoGenerateColumns = false;
            dgvXNoMinStorage.AllowUserToAddRows = false;
            dgvXNoMinStorage.AllowUserToDeleteRows = false;
            dgvXNoMinStorage.MultiSelect = false;
            dgvXNoMinStorage.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvXNoMinStorage.ReadOnly = true;

            // Clearing keeps the column list to the nine added below, all of which the order
            // method then looks up by name.
            dgvXNoMinStorage.Columns.Clear();

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoMinStorage.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoMinStorage.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoMinStorage.Columns.Add(colUnit);

            DataGridViewTextBoxColumn colProductFactory = new DataGridViewTextBoxColumn();
            colProductFactory.HeaderText = "生产厂商";
            colProductFactory.DataPropertyName = "ProductionFactory";
            colProductFactory.Name = "ProductionFactory";
            colProductFactory.ReadOnly = true;
            colProductFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoMinStorage.Columns.Add(colProductFactory);

            DataGridViewTextBoxColumn colLicenseTitle = new DataGridViewTextBoxColumn();
            colLicenseTitle.HeaderText = "批准文号";
            colLicenseTitle.DataPropertyName = "LicenseTitle";
            colLicenseTitle.Name = "LicenseTitle";
            colLicenseTitle.ReadOnly = true;
            colLicenseTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoMinStorage.Columns.Add(colLicenseTitle);

            DataGridViewTextBoxColumn colDrugForm = new DataGridViewTextBoxColumn();
            colDrugForm.HeaderText = "剂型";
            colDrugForm.DataPropertyName = "DrugForm";
            colDrugForm.Name = "DrugForm";
            colDrugForm.ReadOnly = true;
            colDrugForm.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoMinStorage.Columns.Add(colDrugForm);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoMinStorage.Columns.Add(colStandards);

            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoMinStorage.Columns.Add(colSupplyFactory);

            DataGridViewTextBoxColumn colBarCode = new DataGridViewTextBoxColumn();
            colBarCode.HeaderText = "条形码";
            colBarCode.DataPropertyName = "BarCode";
            colBarCode.Name = "BarCode";
            colBarCode.ReadOnly = true;
            colBarCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXNoMinStorage.Columns.Add(colBarCode);

            // Ordering has to come after the last Add, because it addresses every column by name.
            GridXNoMinStorageOrder();
        }

        /// <summary>
        /// 调整显示顺序 - 西药停售药品
        /// </summary>
        private void GridXStopOrder()
        {
            // Same nine names, slots and widths as GridXNoMinStorageOrder, applied to dgvXStop.
            dgvXStop.Columns["SupplyFactory"].DisplayIndex = 0;
            dgvXStop.Columns["Type"].DisplayIndex = 1;
            dgvXStop.Columns["BarCode"].DisplayIndex = 2;
            dgvXStop.Columns["Name"].DisplayIndex = 3;
            dgvXStop.Columns["ProductionFactory"].DisplayIndex = 4;
            dgvXStop.Columns["LicenseTitle"].DisplayIndex = 5;
            dgvXStop.Columns["Standards"].DisplayIndex = 6;
            dgvXStop.Columns["DrugForm"].DisplayIndex = 7;
            dgvXStop.Columns["Unit"].DisplayIndex = 8;

            dgvXStop.RowHeadersWidth = 25;
            dgvXStop.Columns["SupplyFactory"].Width = 100;
            dgvXStop.Columns["Type"].Width = 80;
            dgvXStop.Columns["BarCode"].Width = 100;
            dgvXStop.Columns["Name"].Width = 80;
            dgvXStop.Columns["ProductionFactory"].Width = 100;
            dgvXStop.Columns["LicenseTitle"].Width = 80;
            dgvXStop.Columns["Standards"].Width = 80;
            dgvXStop.Columns["DrugForm"].Width = 40;
            dgvXStop.Columns["Unit"].Width = 40;
        }

        /// <summary>
        /// 西药停售药品
        /// </summary>
        private void InitXStopMdcGrid()
        {
            // The column set is identical to InitXNoMinStorageMdcGrid; the two grids differ only
            // in which facade query fills them, GetXStop here.
            dgvXStop.AutoGenerateColumns = false;
            dgvXStop.AllowUserToAddRows = false;
            dgvXStop.AllowUserToDeleteRows = false;
            dgvXStop.MultiSelect = false;
            dgvXStop.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvXStop.ReadOnly = true;

            dgvXStop.Columns.Clear();

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXStop.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXStop.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXStop.Columns.Add(colUnit);

            DataGridViewTextBoxColumn colProductFactory = new DataGridViewTextBoxColumn();
            colProductFactory.HeaderText = "生产厂商";
            colProductFactory.DataPropertyName = "ProductionFactory";
            colProductFactory.Name = "ProductionFactory";
            colProductFactory.ReadOnly = true;
            colProductFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXStop.Columns.Add(colProductFactory);

            DataGridViewTextBoxColumn colLicenseTitle = new DataGridViewTextBoxColumn();
            colLicenseTitle.HeaderText = "批准文号";
            colLicenseTitle.DataPropertyName = "LicenseTitle";
            colLicenseTitle.Name = "LicenseTitle";
            colLicenseTitle.ReadOnly = true;
            colLicenseTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXStop.Columns.Add(colLicenseTitle);

            DataGridViewTextBoxColumn colDrugForm = new DataGridViewTextBoxColumn();
            colDrugForm.HeaderText = "剂型";
            colDrugForm.DataPropertyName = "DrugForm";
            colDrugForm.Name = "DrugForm";
            colDrugForm.ReadOnly = true;
            colDrugForm.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXStop.Columns.Add(colDrugForm);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXStop.Columns.Add(colStandards);

            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXStop.Columns.Add(colSupplyFactory);

            DataGridViewTextBoxColumn colBarCode = new DataGridViewTextBoxColumn();
            colBarCode.HeaderText = "条形码";
            colBarCode.DataPropertyName = "BarCode";
            colBarCode.Name = "BarCode";
            colBarCode.ReadOnly = true;
            colBarCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXStop.Columns.Add(colBarCode);
            // Layout is applied once all nine columns exist.
            GridXStopOrder();
        }


        /// <summary>
        /// 中药停售药品
        /// </summary>
        private void InitZStopGrid()
        {
            // Chinese withdrawn-from-sale list: seven columns, with ID in place of BarCode and
            // ProductionArea in place of the Western maker, licence and form columns.
            dgvZStop.AutoGenerateColumns = false;
            dgvZStop.AllowUserToAddRows = false;
            dgvZStop.AllowUserToDeleteRows = false;
            dgvZStop.MultiSelect = false;
            dgvZStop.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvZStop.ReadOnly = true;

            // Clearing first leaves exactly the seven columns GridZStopColumnOrder expects.
            dgvZStop.Columns.Clear();

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZStop.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZStop.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZStop.Columns.Add(colUnit);

            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZStop.Columns.Add(colSupplyFactory);

            DataGridViewTextBoxColumn colProductionArea = new DataGridViewTextBoxColumn();
            colProductionArea.HeaderText = "产地";
            colProductionArea.DataPropertyName = "ProductionArea";
            colProductionArea.Name = "ProductionArea";
            colProductionArea.ReadOnly = true;
            colProductionArea.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZStop.Columns.Add(colProductionArea);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZStop.Columns.Add(colStandards);

            DataGridViewTextBoxColumn colID = new DataGridViewTextBoxColumn();
            colID.HeaderText = "ID";
            colID.DataPropertyName = "ID";
            colID.Name = "ID";
            colID.ReadOnly = true;
            colID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZStop.Columns.Add(colID);

            // Called after the seven columns exist, since GridZStopColumnOrder reads each by name.
            GridZStopColumnOrder();
        }

        /// <summary>
        /// 调整显示顺序 - 中药停售药品
        /// </summary>
        private void GridZStopColumnOrder()
        {
            // Seven slots, 0 to 6, cover every column of this grid.
            dgvZStop.Columns["SupplyFactory"].DisplayIndex = 0;
            dgvZStop.Columns["Type"].DisplayIndex = 1;
            dgvZStop.Columns["ID"].DisplayIndex = 2;
            dgvZStop.Columns["Name"].DisplayIndex = 3;
            dgvZStop.Columns["ProductionArea"].DisplayIndex = 4;
            dgvZStop.Columns["Standards"].DisplayIndex = 5;
            dgvZStop.Columns["Unit"].DisplayIndex = 6;

            // 510 pixels of columns (100+80+70+80+80+60+40) plus the 25-pixel row header, 535 in
            // all.
            dgvZStop.RowHeadersWidth = 25;
            dgvZStop.Columns["SupplyFactory"].Width = 100;
            dgvZStop.Columns["Type"].Width = 80;
            dgvZStop.Columns["ID"].Width = 70;
            dgvZStop.Columns["Name"].Width = 80;
            dgvZStop.Columns["ProductionArea"].Width = 80;
            dgvZStop.Columns["Standards"].Width = 60;
            dgvZStop.Columns["Unit"].Width = 40;
        }


        /// <summary>
        /// 中药未设最低库存
        /// </summary>
        private void InitZNoMinStorageGrid()
        {
            // Same seven columns as the Chinese stop grid; this one is filled from
            // GetZNoMinStorage when its page is selected.
            dgvZNoMinStorage.AutoGenerateColumns = false;
            dgvZNoMinStorage.AllowUserToAddRows = false;
            dgvZNoMinStorage.AllowUserToDeleteRows = false;
            dgvZNoMinStorage.MultiSelect = false;
            dgvZNoMinStorage.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvZNoMinStorage.ReadOnly = true;

            // Empty first, so the seven Adds below define the grid's whole column list.
            dgvZNoMinStorage.Columns.Clear();

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoMinStorage.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoMinStorage.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoMinStorage.Columns.Add(colUnit);

            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoMinStorage.Columns.Add(colSupplyFactory);

            DataGridViewTextBoxColumn colProductionArea = new DataGridViewTextBoxColumn();
            colProductionArea.HeaderText = "产地";
            colProductionArea.DataPropertyName = "ProductionArea";
            colProductionArea.Name = "ProductionArea";
            colProductionArea.ReadOnly = true;
            colProductionArea.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoMinStorage.Columns.Add(colProductionArea);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoMinStorage.Columns.Add(colStandards);

            DataGridViewTextBoxColumn colID = new DataGridViewTextBoxColumn();
            colID.HeaderText = "ID";
            colID.DataPropertyName = "ID";
            colID.Name = "ID";
            colID.ReadOnly = true;
            colID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvZNoMinStorage.Columns.Add(colID);

            // Ordering comes last; it relies on all seven names being present.
            GridZNoMinStorageColumnOrder();
        }

        /// <summary>
        /// 调整显示顺序 - 中药未设最低库存
        /// </summary>
        private void GridZNoMinStorageColumnOrder()
        {
            // Same slots and widths as GridZStopColumnOrder, applied to dgvZNoMinStorage.
            dgvZNoMinStorage.Columns["SupplyFactory"].DisplayIndex = 0;
            dgvZNoMinStorage.Columns["Type"].DisplayIndex = 1;
            dgvZNoMinStorage.Columns["ID"].DisplayIndex = 2;
            dgvZNoMinStorage.Columns["Name"].DisplayIndex = 3;
            dgvZNoMinStorage.Columns["ProductionArea"].DisplayIndex = 4;
            dgvZNoMinStorage.Columns["Standards"].DisplayIndex = 5;
            dgvZNoMinStorage.Columns["Unit"].DisplayIndex = 6;

            dgvZNoMinStorage.RowHeadersWidth = 25;
            dgvZNoMinStorage.Columns["SupplyFactory"].Width = 100;
            dgvZNoMinStorage.Columns["Type"].Width = 80;
            dgvZNoMinStorage.Columns["ID"].Width = 70;
            dgvZNoMinStorage.Columns["Name"].Width = 80;
            dgvZNoMinStorage.Columns["ProductionArea"].Width = 80;
            dgvZNoMinStorage.Columns["Standards"].Width = 60;
            dgvZNoMinStorage.Columns["Unit"].Width = 40;
        }


        /// <summary>
        ///西药滞销提示
        /// </summary>
        private void InitXUnSellMdcGrid()
        {
            // Western slow-selling list: twelve columns, including the stock Count and the most
            // recent sale and receipt dates.
            dgvXUnSell.AutoGenerateColumns = false;
            dgvXUnSell.AllowUserToAddRows = false;
            dgvXUnSell.AllowUserToDeleteRows = false;
            dgvXUnSell.MultiSelect = false;
            dgvXUnSell.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvXUnSell.ReadOnly = true;

            // Clearing first gives the twelve columns below a clean collection before
            // GridXUnSellColumnOrder arranges them.
            dgvXUnSell.Columns.Clear();

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colUnit);

            DataGridViewTextBoxColumn colProductFactory = new DataGridViewTextBoxColumn();
            colProductFactory.HeaderText = "生产厂商";
            colProductFactory.DataPropertyName = "ProductionFactory";
            colProductFactory.Name = "ProductionFactory";
            colProductFactory.ReadOnly = true;
            colProductFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colProductFactory);

            DataGridViewTextBoxColumn colLicenseTitle = new DataGridViewTextBoxColumn();
            colLicenseTitle.HeaderText = "批准文号";
            colLicenseTitle.DataPropertyName = "LicenseTitle";
            colLicenseTitle.Name = "LicenseTitle";
            colLicenseTitle.ReadOnly = true;
            colLicenseTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colLicenseTitle);

            DataGridViewTextBoxColumn colDrugForm = new DataGridViewTextBoxColumn();
            colDrugForm.HeaderText = "剂型";
            colDrugForm.DataPropertyName = "DrugForm";
            colDrugForm.Name = "DrugForm";
            colDrugForm.ReadOnly = true;
            colDrugForm.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colDrugForm);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colStandards);

            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colSupplyFactory);

            // Here Count is a plain text column headed 库存数量, unlike the NumEditDataGridViewColumn
            // used for stock in the out-of-stock lists.
            DataGridViewTextBoxColumn colCount = new DataGridViewTextBoxColumn();
            colCount.HeaderText = "库存数量";
            colCount.DataPropertyName = "Count";
            colCount.Name = "Count";
            colCount.ReadOnly = true;
            colCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colCount);

            DataGridViewTextBoxColumn colBarCode = new DataGridViewTextBoxColumn();
            colBarCode.HeaderText = "条形码";
            colBarCode.DataPropertyName = "BarCode";
            colBarCode.Name = "BarCode";
            colBarCode.ReadOnly = true;
            colBarCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colBarCode);

            // RetailDate and InStorageDate set no ReadOnly of their own; the grid-wide ReadOnly
            // covers them.
            DataGridViewTextBoxColumn colRetailDate = new DataGridViewTextBoxColumn();
            colRetailDate.HeaderText = "最近销售日期";
            colRetailDate.DataPropertyName = "RetailDate";
            colRetailDate.Name = "RetailDate";
            colRetailDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colRetailDate);

            DataGridViewTextBoxColumn colInStorageDate = new DataGridViewTextBoxColumn();
            colInStorageDate.HeaderText = "最近入库日期";
            colInStorageDate.DataPropertyName = "InStorageDate";
            colInStorageDate.Name = "InStorageDate";
            colInStorageDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvXUnSell.Columns.Add(colInStorageDate);
            // 调整显示顺序
            GridXUnSellColumnOrder();
        }
        /// <summary>
        /// 调整显示顺序 - 西药滞销售药品
        /// </summary>
        private void GridXUnSellColumnOrder()
        {
            // Eleven of the twelve columns are placed here; Count is not. Each assignment puts a
            // column into the next slot after those already placed, so once slot 10 goes to
            // InStorageDate, Count is left in slot 11, the last position. Count also gets no Width
            // below, so it keeps the DataGridViewColumn default of 100.
            dgvXUnSell.Columns["SupplyFactory"].DisplayIndex = 0;
            dgvXUnSell.Columns["Type"].DisplayIndex = 1;
            dgvXUnSell.Columns["BarCode"].DisplayIndex = 2;
            dgvXUnSell.Columns["Name"].DisplayIndex = 3;
            dgvXUnSell.Columns["ProductionFactory"].DisplayIndex = 4;
            dgvXUnSell.Columns["LicenseTitle"].DisplayIndex = 5;
            dgvXUnSell.Columns["Standards"].DisplayIndex = 6;
            dgvXUnSell.Columns["DrugForm"].DisplayIndex = 7;
            dgvXUnSell.Columns["Unit"].DisplayIndex = 8;
            dgvXUnSell.Columns["RetailDate"].DisplayIndex = 9;
            dgvXUnSell.Columns["InStorageDate"].DisplayIndex = 10;
            // Named widths total 900 pixels (100+80+100+80+100+80+80+40+40+100+100); with Count at
            // its default 100 and the 25-pixel row header the row is 1025 pixels wide.
            dgvXUnSell.RowHeadersWidth = 25;
            dgvXUnSell.Columns["SupplyFactory"].Width = 100;
            dgvXUnSell.Columns["Type"].Width = 80;
            dgvXUnSell.Columns["BarCode"].Width = 100;
            dgvXUnSell.Columns["Name"].Width = 80;
            dgvXUnSell.Columns["ProductionFactory"].Width = 100;
            dgvXUnSell.Columns["LicenseTitle"].Width = 80;
            dgvXUnSell.Columns["Standards"].Width = 80;
            dgvXUnSell.Columns["DrugForm"].Width = 40;
            dgvXUnSell.Columns["Unit"].Width = 40;
            dgvXUnSell.Columns["RetailDate"].Width = 100;
            dgvXUnSell.Columns["InStorageDate"].Width = 100;
        }
        /// <summary>
        ///近效期（效期），及已失效药品
        /// </summary>
        private void InitXEffectMdcGrid(DataGridView dataGrid)
        {
            // Shared by dgvXEffecting and dgvXEffected, so the near-expiry and expired lists get
            // the same fourteen columns: the usual descriptive set, Count, and the batch number
            // with production, expiry and receipt dates.
            dataGrid.AutoGenerateColumns = false;
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.MultiSelect = false;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.ReadOnly = true;

            // Clearing the passed grid first keeps the column list to the fourteen added below.
            dataGrid.Columns.Clear();

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.HeaderText = "分类";
            colType.DataPropertyName = "Type";
            colType.Name = "Type";
            colType.ReadOnly = true;
            colType.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colType);

            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "名称";
            colName.DataPropertyName = "Name";
            colName.Name = "Name";
            colName.ReadOnly = true;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colName);

            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.HeaderText = "单位";
            colUnit.DataPropertyName = "Unit";
            colUnit.Name = "Unit";
            colUnit.ReadOnly = true;
            colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colUnit);

            DataGridViewTextBoxColumn colProductFactory = new DataGridViewTextBoxColumn();
            colProductFactory.HeaderText = "生产厂商";
            colProductFactory.DataPropertyName = "ProductionFactory";
            colProductFactory.Name = "ProductionFactory";
            colProductFactory.ReadOnly = true;
            colProductFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colProductFactory);

            DataGridViewTextBoxColumn colLicenseTitle = new DataGridViewTextBoxColumn();
            colLicenseTitle.HeaderText = "批准文号";
            colLicenseTitle.DataPropertyName = "LicenseTitle";
            colLicenseTitle.Name = "LicenseTitle";
            colLicenseTitle.ReadOnly = true;
            colLicenseTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colLicenseTitle);

            DataGridViewTextBoxColumn colDrugForm = new DataGridViewTextBoxColumn();
            colDrugForm.HeaderText = "剂型";
            colDrugForm.DataPropertyName = "DrugForm";
            colDrugForm.Name = "DrugForm";
            colDrugForm.ReadOnly = true;
            colDrugForm.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colDrugForm);

            DataGridViewTextBoxColumn colStandards = new DataGridViewTextBoxColumn();
            colStandards.HeaderText = "规格";
            colStandards.DataPropertyName = "Standards";
            colStandards.Name = "Standards";
            colStandards.ReadOnly = true;
            colStandards.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colStandards);

            DataGridViewTextBoxColumn colSupplyFactory = new DataGridViewTextBoxColumn();
            colSupplyFactory.HeaderText = "供应厂商";
            colSupplyFactory.DataPropertyName = "SupplyFactory";
            colSupplyFactory.Name = "SupplyFactory";
            colSupplyFactory.ReadOnly = true;
            colSupplyFactory.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colSupplyFactory);

            // Count is a plain text column headed 数量; GridXEffectColumnOrder gives it neither a
            // slot nor a width.
            DataGridViewTextBoxColumn colCount = new DataGridViewTextBoxColumn();
            colCount.HeaderText = "数量";
            colCount.DataPropertyName = "Count";
            colCount.Name = "Count";
            colCount.ReadOnly = true;
            colCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colCount);

            DataGridViewTextBoxColumn colBarCode = new DataGridViewTextBoxColumn();
            colBarCode.HeaderText = "条形码";
            colBarCode.DataPropertyName = "BarCode";
            colBarCode.Name = "BarCode";
            colBarCode.ReadOnly = true;
            colBarCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colBarCode);

            // BatchNumber, ProductionDate and EffectiveDate set these two lists apart from the
            // other Western lists; the order method puts them after Unit, ahead of InStorageDate.
            DataGridViewTextBoxColumn colBatchNumber = new DataGridViewTextBoxColumn();
            colBatchNumber.HeaderText = "批号";
            colBatchNumber.DataPropertyName = "BatchNumber";
            colBatchNumber.Name = "BatchNumber";
            colBatchNumber.ReadOnly = true;
            colBatchNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colBatchNumber);

            DataGridViewTextBoxColumn colProductionDate = new DataGridViewTextBoxColumn();
            colProductionDate.HeaderText = "生产日期";
            colProductionDate.DataPropertyName = "ProductionDate";
            colProductionDate.Name = "ProductionDate";
            colProductionDate.ReadOnly = true;
            colProductionDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colProductionDate);

            DataGridViewTextBoxColumn colEffectiveDate = new DataGridViewTextBoxColumn();
            colEffectiveDate.HeaderText = "有效日期";
            colEffectiveDate.DataPropertyName = "EffectiveDate";
            colEffectiveDate.Name = "EffectiveDate";
            colEffectiveDate.ReadOnly = true;
            colEffectiveDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colEffectiveDate);


            // InStorageDate sets no ReadOnly of its own; the grid-wide ReadOnly keeps it
            // uneditable.
            DataGridViewTextBoxColumn colInStorageDate = new DataGridViewTextBoxColumn();
            colInStorageDate.HeaderText = "入库日期";
            colInStorageDate.DataPropertyName = "InStorageDate";
            colInStorageDate.Name = "InStorageDate";
            colInStorageDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGrid.Columns.Add(colInStorageDate);

            // 调整显示顺序
            GridXEffectColumnOrder(dataGrid);
        }

        /// <summary>
        /// 调整显示顺序 - 西药近效期药品，过效期药品
        /// </summary>
        private void GridXEffectColumnOrder(DataGridView dataGrid)
        {
            // Thirteen of the fourteen columns are placed in slots 0 to 12; Count, never assigned,
            // ends in slot 13, last, by the same shifting traced for the slow-selling layout.
            // Because this works only through the grid passed in, both near-expiry and expired
            // grids get the identical arrangement.
            dataGrid.Columns["SupplyFactory"].DisplayIndex = 0;
            dataGrid.Columns["Type"].DisplayIndex = 1;
            dataGrid.Columns["BarCode"].DisplayIndex = 2;
            dataGrid.Columns["Name"].DisplayIndex = 3;
            dataGrid.Columns["ProductionFactory"].DisplayIndex = 4;
            dataGrid.Columns["LicenseTitle"].DisplayIndex = 5;
            dataGrid.Columns["Standards"].DisplayIndex = 6;
            dataGrid.Columns["DrugForm"].DisplayIndex = 7;
            dataGrid.Columns["Unit"].DisplayIndex = 8;

            dataGrid.Columns["BatchNumber"].DisplayIndex = 9;
            dataGrid.Columns["ProductionDate"].DisplayIndex = 10;
            dataGrid.Columns["EffectiveDate"].DisplayIndex = 11;
            dataGrid.Columns["InStorageDate"].DisplayIndex = 12;

            // Named widths total 980 pixels (700 for the nine descriptive columns plus 4 × 70 for
            // batch and dates); with Count at its default 100 and the 25-pixel row header the row
            // is 1105 pixels wide.
            dataGrid.RowHeadersWidth = 25;
            dataGrid.Columns["SupplyFactory"].Width = 100;
            dataGrid.Columns["Type"].Width = 80;
            dataGrid.Columns["BarCode"].Width = 100;
            dataGrid.Columns["Name"].Width = 80;
            dataGrid.Columns["ProductionFactory"].Width = 100;
            dataGrid.Columns["LicenseTitle"].Width = 80;
            dataGrid.Columns["Standards"].Width = 80;
            dataGrid.Columns["DrugForm"].Width = 40;
            dataGrid.Columns["Unit"].Width = 40;

            dataGrid.Columns["BatchNumber"].Width = 70;
            dataGrid.Columns["ProductionDate"].Width = 70;
            dataGrid.Columns["EffectiveDate"].Width = 70;
            dataGrid.Columns["InStorageDate"].Width = 70;
        }
        #endregion

        #region 菜单

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="percent"></param>
        private void Completing(int percent)
        {
            // Relays a grid's export notification to whoever subscribed to Completed, passing
            // percent unchanged; with no subscriber, nothing is raised.
            if (Completed != null)
            {
                Completed(percent);
            }
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public MsgInfoFrm(string key, int selectTab)
        {
            // The controls and the event wiring from InitializeComponent must exist before
            // anything below touches the grids or tab pages.
            InitializeComponent();

            // Every one of the thirteen grids forwards ExcelCompelete to Completing, so a
            // subscriber to Completed hears about an export from whichever grid ran it, including
            // grids whose page this form does not show.
            dgvXEffected.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvXEffecting.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvXLittleMdc.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvXNoMinStorage.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvXNoPrice.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvXNotInStorage.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvZLittleMdc.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvZNoMinStorage.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvZNoPrice.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvZNotInStorage.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);

            dgvZStop.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvXStop.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            dgvXUnSell.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);

            // Loads the stored preference into the box. CheckedChanged is already attached by
            // InitializeComponent, so when the stored value is true the handler runs and writes
            // that same value back.
            ckbLoginMsg.Checked = Settings.Default.IsLoginMsg;
            // Removes both category pages so exactly one, chosen by key, is added back below;
            // tbcInfo therefore holds a single page, whose name mnuRefresh_Click and
            // mnuToExcel_Click test to pick a category.
            tbcInfo.TabPages.Clear();

            // 是否西药

            //通过传入的条件来筛选要显示的界面
            if (key.IndexOf("X") == 0)
            {
                #region 西药
                // Any key beginning with "X" lands here, for example "XNoPrice"; every other key,
                // unrecognised ones included, takes the Chinese-medicine branch below. A null key
                // throws on IndexOf before either branch.
                tbcInfo.TabPages.Add(tbpMdc);

                // 是西药详细
                switch (key)
                {
                    // 缺药提示
                    case "XLittleMdc":
                        // A single-list key strips tbcMdc down to one page and sets up only that
                        // page's grid; the other seven grids are never configured or loaded for
                        // this form.
                        tbcMdc.TabPages.Clear();
                        tbcMdc.TabPages.Add(tbpXLittleMdc);
                        InitXLittleMdcGrid();
                        break;
                    // Receipts use the shared InitNotInStorage with the Western grid passed in.
                    case "XNotInStorage":
                        tbcMdc.TabPages.Clear();
                        tbcMdc.TabPages.Add(tbpXNotInStorage);
                        InitNotInStorage(this.dgvXNotInStorage);
                        break;
                    case "XNoPrice":
                        tbcMdc.TabPages.Clear();
                        tbcMdc.TabPages.Add(tbpXNoPrice);
                        InitXNoPriceMdcGrid();
                        break;
                    case "XNoMinStorage":
                        tbcMdc.TabPages.Clear();
                        tbcMdc.TabPages.Add(tbpXNoMinStorage);
                        InitXNoMinStorageMdcGrid();
                        break;
                    // Near-expiry and expired pages share InitXEffectMdcGrid, each passing its own
                    // grid.
                    case "XEffecting":
                        tbcMdc.TabPages.Clear();
                        tbcMdc.TabPages.Add(tbpXEffecting);
                        InitXEffectMdcGrid(dgvXEffecting);
                        break;
                    case "XEffected":
                        tbcMdc.TabPages.Clear();
                        tbcMdc.TabPages.Add(tbpXEffected);
                        InitXEffectMdcGrid(dgvXEffected);
                        break;
                    case "XStop":
                        tbcMdc.TabPages.Clear();
                        tbcMdc.TabPages.Add(tbpXStop);
                        InitXStopMdcGrid();
                        break;
                    case "XUnSelled":
                        tbcMdc.TabPages.Clear();
                        tbcMdc.TabPages.Add(tbpXUnSell);
                        InitXUnSellMdcGrid();
                        break;
                    // The detail view keeps all eight pages in tbcMdc and configures every grid,
                    // but only the page finally selected is queried during construction; the
                    // others load when the user switches to them.
                    case "XDetail":
                        InitXLittleMdcGrid();
                        InitNotInStorage(this.dgvXNotInStorage);
                        InitXNoPriceMdcGrid();
                        InitXNoMinStorageMdcGrid();
                        InitXEffectMdcGrid(dgvXEffecting);
                        InitXEffectMdcGrid(dgvXEffected);
                        InitXStopMdcGrid();
                        InitXUnSellMdcGrid();
                        // In the XDetail view, selectTab picks the opening page: 1 out of stock, 2
                        // unbooked receipts, 3 no price, 4 no minimum stock, 5 near expiry, 6
                        // expired, 8 slow-selling. Any other value, including 0 and 7, opens the
                        // withdrawn-from-sale page.
                        switch (selectTab)
                        {
                            case 1:
                                tbcMdc.SelectedTab = tbpXLittleMdc;
                                break;
                            case 2:
                                tbcMdc.SelectedTab = tbpXNotInStorage;
                                break;
                            case 3:
                                tbcMdc.SelectedTab = tbpXNoPrice;
                                break;
                            case 4:
                                tbcMdc.SelectedTab = tbpXNoMinStorage;
                                break;
                            case 5:
                                tbcMdc.SelectedTab = tbpXEffecting;
                                break;
                            case 6:
                                tbcMdc.SelectedTab = tbpXEffected;
                                break;
                            case 8:
                                tbcMdc.SelectedTab = tbpXUnSell;
                                break;
                            default:
                                tbcMdc.SelectedTab = tbpXStop;
                                break;
                        }                        
                        break;
                    // An unrecognised Western key leaves tbcMdc's pages as InitializeComponent set
                    // them and configures no grid.
                    default:
                        break;
                }
                // This call loads the selected page after its columns exist. Selecting a page that
                // is already selected, such as the first page in the detail view or the sole page
                // after Clear and Add, raises no SelectedIndexChanged, so without it such a page
                // would open empty. The handler ignores sender and e, hence the nulls.
                tbcMdc_SelectedIndexChanged(null,null);
                #endregion
            }
            else
            {
                #region 中药
                // Chinese pages: reached for every key not beginning with "X".
                tbcInfo.TabPages.Add(tbpMdcChs);

                // 是中药详细
                switch (key)
                {
                    // 缺药提示
                    case "ZLittleMdc":
                        // As on the Western side, a single-list key leaves one page in tbcMdcChs
                        // and sets up just its grid.
                        tbcMdcChs.TabPages.Clear();
                        tbcMdcChs.TabPages.Add(tbpZLittleMdc);
                        InitZLittleMdcGrid();
                        break;
                    case "ZNotInStorage":
                        tbcMdcChs.TabPages.Clear();
                        tbcMdcChs.TabPages.Add(tbpZNotInStorage);
                        InitNotInStorage(this.dgvZNotInStorage);
                        break;
                    case "ZNoPrice":
                        tbcMdcChs.TabPages.Clear();
                        tbcMdcChs.TabPages.Add(tbpZNoPrice);
                        InitZNoPriceMdcGrid();
                        break;
                    case "ZNoMinStorage":
                        tbcMdcChs.TabPages.Clear();
                        tbcMdcChs.TabPages.Add(tbpZNoMinStorage);
                        InitZNoMinStorageGrid();
                        break;
                    case "ZStop":
                        tbcMdcChs.TabPages.Clear();
                        tbcMdcChs.TabPages.Add(tbpZStop);
                        InitZStopGrid();
                        break;
                    // All five Chinese grids are configured; the order of these Init calls does
                    // not matter, since each touches only its own grid.
                    case "ZDetail":
                        InitZLittleMdcGrid();
                        InitZNoMinStorageGrid();
                        InitZNoPriceMdcGrid();
                        InitNotInStorage(this.dgvZNotInStorage);
                        InitZStopGrid();
                        // The Chinese detail view takes its opening page from negative selectTab
                        // values: -1 out of stock, -2 unbooked receipts, -3 no price, -4 no
                        // minimum stock, -5 withdrawn from sale. Any other value leaves the
                        // current selection, the out-of-stock page that InitializeComponent
                        // selects as index 0.
                        switch (selectTab)
                        {
                            case -5:
                                tbcMdcChs.SelectedTab = tbpZStop;
                                break;
                            case -4:
                                tbcMdcChs.SelectedTab = tbpZNoMinStorage;
                                break;
                            case -3:
                                tbcMdcChs.SelectedTab = tbpZNoPrice;
                                break;
                            case -2:
                                tbcMdcChs.SelectedTab = tbpZNotInStorage;
                                break;
                            case -1:
                                tbcMdcChs.SelectedTab = tbpZLittleMdc;
                                break;
                            default:
                                break;
                        }                        
                        break;
                    default:
                        break;
                }
                // For the same reason as the Western call, this loads the selected Chinese page
                // even when the selection never changed.
                tbcMdcChs_SelectedIndexChanged(null,null);
                #endregion
            }
        }

        #region 事件

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing only; whatever ckbLoginMsg wrote into Settings.Default stays as written.
            this.Close();
        }

        /// <summary>
        /// 西药标签页改变
        /// </summary>
        private void tbcMdc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While no page is selected (tbcMdc is empty or being cleared) there is no list to load.
            if (this.tbcMdc.SelectedTab == null) return;
            try
            {
                // The list is queried again on every page switch and on every refresh; nothing is
                // cached between visits.
                switch (this.tbcMdc.SelectedTab.Name)
                {
                    case "tbpXLittleMdc":
                        // The facade result becomes the DataSource directly, and the prebuilt
                        // columns pull values through DataPropertyName. RowCount is read after
                        // binding and, with user-added rows disabled, equals the number of records
                        // returned.
                        this.dgvXLittleMdc.DataSource = storageManageFCD.GetXLittleMdc();
                        // The footer text comes from MSG_INFO with the tab caption and the row
                        // count; for the out-of-stock tab with 12 rows it reads "缺货： 12 条记录".
                        this.lblMsg.Text = string.Format(
                            MSG_INFO, this.tbcMdc.SelectedTab.Text, this.dgvXLittleMdc.RowCount);
                        break;
                    case "tbpXNotInStorage":
                        // Receipt list: same bind-then-count pattern, with no date bound passed to
                        // the query.
                        this.dgvXNotInStorage.DataSource = storageManageFCD.GetXNotInStorage();
                        this.lblMsg.Text = string.Format(
                            MSG_INFO, this.tbcMdc.SelectedTab.Text, this.dgvXNotInStorage.RowCount);
                        break;
                    case "tbpXNoPrice":
                        this.dgvXNoPrice.DataSource = storageManageFCD.GetXNoPrice();
                        this.lblMsg.Text = string.Format(
                            MSG_INFO, this.tbcMdc.SelectedTab.Text, this.dgvXNoPrice.RowCount);
                        break;
                    case "tbpXNoMinStorage":
                        // Items without a minimum stock are loaded the same way; the footer label
                        // is shared by all eight Western pages and always reflects the one loaded
                        // last.
                        this.dgvXNoMinStorage.DataSource = storageManageFCD.GetXNoMinStorage();
                        this.lblMsg.Text = string.Format(
                            MSG_INFO, this.tbcMdc.SelectedTab.Text, this.dgvXNoMinStorage.RowCount);
                        break;
                    case "tbpXEffecting":
                        // The near-expiry window runs from today to today plus
                        // SysDispositionFCD.EffectiveDay days, both passed as yyyy-MM-dd text.
                        // With EffectiveDay 30 the end bound is the date 30 days after today; with
                        // 0 both bounds are today. Date drops the time of day before AddDays.
                        string dayEnd = DateTime.Now.Date.AddDays(Facade.SysDispositionFCD.EffectiveDay).ToString("yyyy-MM-dd");
                        this.dgvXEffecting.DataSource = storageManageFCD.GetXEffecting(DateTime.Now.ToString("yyyy-MM-dd"), dayEnd);
                        this.lblMsg.Text = string.Format(
                            MSG_INFO, this.tbcMdc.SelectedTab.Text, this.dgvXEffecting.RowCount);
                        break;
                    case "tbpXEffected":
                        // The expired list takes only today's date as its bound, in the same
                        // yyyy-MM-dd form.
                        this.dgvXEffected.DataSource = storageManageFCD.GetXEffected(DateTime.Now.ToString("yyyy-MM-dd"));
                        this.lblMsg.Text = string.Format(
                            MSG_INFO, this.tbcMdc.SelectedTab.Text, this.dgvXEffected.RowCount);
                        break;
                    case "tbpXStop":
                        // Withdrawn-from-sale items: a parameterless query, bound and counted like
                        // the others.
                        this.dgvXStop.DataSource = storageManageFCD.GetXStop();
                        this.lblMsg.Text = string.Format(
                           MSG_INFO, this.tbcMdc.SelectedTab.Text, this.dgvXStop.RowCount);
                        break;
                    case "tbpXUnSell":
                        // The cutoff lies UnSelledDay days before today: the minus sign turns the
                        // configured count into a backward offset, so with UnSelledDay 90 the
                        // query receives the date 90 days back.
                        string day = DateTime.Now.Date.AddDays(-Facade.SysDispositionFCD.UnSelledDay).ToString("yyyy-MM-dd");
                        this.dgvXUnSell.DataSource = storageManageFCD.GetXUnSelledDetail(day);
                        this.lblMsg.Text = string.Format(
                           MSG_INFO, this.tbcMdc.SelectedTab.Text, this.dgvXUnSell.RowCount);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception from a query or binding is shown in a message box and not rethrown,
                // so a failed load leaves the form open with the footer not updated for that page.
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 中药选项卡
        /// </summary>
        private void tbcMdcChs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the Western handler: there is nothing to load while tbcMdcChs has no
            // selected page.
            if (this.tbcMdcChs.SelectedTab == null) return;
            try
            {
                // Chinese-medicine counterpart of the Western handler. It binds to the selected
                // grid and writes the count into lblMsgChs rather than lblMsg.
                switch (this.tbcMdcChs.SelectedTab.Name)
                {
                    case "tbpZLittleMdc":
                        // None of the Chinese queries take a date argument, unlike the Western
                        // near-expiry, expired and slow-selling ones.
                        this.dgvZLittleMdc.DataSource = storageManageFCD.GetZLittleMdc();
                        this.lblMsgChs.Text = string.Format(
                            MSG_INFO, this.tbcMdcChs.SelectedTab.Text, this.dgvZLittleMdc.RowCount);
                        break;
                    case "tbpZNotInStorage":
                        // Receipts for Chinese medicine come from GetZNotInStorage into the grid
                        // that InitNotInStorage set up with the shared layout.
                        this.dgvZNotInStorage.DataSource = storageManageFCD.GetZNotInStorage();
                        this.lblMsgChs.Text = string.Format(
                            MSG_INFO, this.tbcMdcChs.SelectedTab.Text, this.dgvZNotInStorage.RowCount);
                        break;
                    case "tbpZNoPrice":
                        this.dgvZNoPrice.DataSource = storageManageFCD.GetZNoPrice();
                        this.lblMsgChs.Text = string.Format(
                            MSG_INFO, this.tbcMdcChs.SelectedTab.Text, this.dgvZNoPrice.RowCount);
                        break;
                    case "tbpZNoMinStorage":
                        this.dgvZNoMinStorage.DataSource = storageManageFCD.GetZNoMinStorage();
                        this.lblMsgChs.Text = string.Format(
                            MSG_INFO, this.tbcMdcChs.SelectedTab.Text, this.dgvZNoMinStorage.RowCount);
                        break;
                    case "tbpZStop":
                        // Chinese withdrawn-from-sale items; lblMsgChs is shared by all five
                        // Chinese pages and shows the count of the one loaded last.
                        this.dgvZStop.DataSource = storageManageFCD.GetZStop();
                        this.lblMsgChs.Text = string.Format(
                           MSG_INFO, this.tbcMdcChs.SelectedTab.Text, this.dgvZStop.RowCount);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // As in the Western handler, the error is shown in a message box and swallowed.
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 登陆后是否提示
        /// </summary>
        private void ckbLoginMsg_CheckedChanged(object sender, EventArgs e)
        {
            // Updates Settings.Default in memory each time the box changes; this form does not
            // call Save on it.
            Settings.Default.IsLoginMsg = ckbLoginMsg.Checked;
        }

        #endregion

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void MsgInfoFrm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        ///西药缺药界面右键显示菜单
        /// </summary>
        private void dgvXLittleMdc_MouseDown(object sender, MouseEventArgs e)
        {
            // Only right-button presses do anything here; left clicks keep normal grid behaviour.
            if (e.Button==MouseButtons.Right)
            {
                // mnuToExcel is a single item shared by all thirteen grids, so each grid's handler
                // sets Enabled from its own RowCount before showing the menu; over an empty list
                // the menu still opens, with export greyed out and refresh available.
                if (dgvXLittleMdc.RowCount>0)
                {
                    mnuToExcel.Enabled=true;
                }
                else
                {
                    mnuToExcel.Enabled=false;
                }
                // Cursor.Position is in screen coordinates; PointToClient turns it into this
                // form's client coordinates, which Show expects because the form is passed as the
                // anchor control.
                this.cmsMsgInfo.Show(this,PointToClient(Cursor.Position));
            }
        }

        /// <summary>
        ///西药收货界面右键显示菜单
        /// </summary>
        private void dgvXNotInStorage_MouseDown(object sender, MouseEventArgs e)
        {
            // The same right-click rule for the Western receipt list: export is enabled only when
            // that grid has rows.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvXNotInStorage.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }
        /// <summary>
        ///西药标价界面右键显示菜单
        /// </summary>
        private void dgvXNoPrice_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the Western no-price grid.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvXNoPrice.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }


        /// <summary>
        ///西药库存下限界面右键显示菜单
        /// </summary>
        private void dgvXNoMinStorage_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the Western no-minimum-stock grid.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvXNoMinStorage.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }
        /// <summary>
        ///西药近效期界面右键显示菜单
        /// </summary>
        private void dgvXEffecting_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the near-expiry grid.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvXEffecting.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }

        /// <summary>
        ///西药过效期界面右键显示菜单
        /// </summary>
        private void dgvXEffected_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the expired grid.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvXEffected.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }

        /// <summary>
        ///中药缺药界面右键显示菜单
        /// </summary>
        private void dgvZLittleMdc_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the Chinese out-of-stock grid; the menu shown is the same
            // cmsMsgInfo as on the Western side.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvZLittleMdc.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }
        /// <summary>
        ///中药收货界面右键显示菜单
        /// </summary>
        private void dgvZNotInStorage_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the Chinese receipt grid.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvZNotInStorage.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }

        /// <summary>
        ///中药定价界面右键显示菜单
        /// </summary>
        private void dgvZNoPrice_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the Chinese no-price grid.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvZNoPrice.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }

        /// <summary>
        ///中药库存下限界面右键显示菜单
        /// </summary>
        private void dgvZNoMinStorage_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the Chinese no-minimum-stock grid.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvZNoMinStorage.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }
        /// <summary>
        /// 右键全部刷新
        /// </summary>
        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // tbcInfo holds a single page, so its name tells which category handler to re-run;
                // that handler queries the selected sub-page again and rebinds it, updating the
                // footer count.
                if (tbcInfo.SelectedTab.Name == "tbpMdc")
                {
                    tbcMdc_SelectedIndexChanged(null, null);
                }
                else
                {
                    tbcMdcChs_SelectedIndexChanged(null, null);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 导出
        /// </summary>
        private void mnuToExcel_Click(object sender, EventArgs e)
        {
            // Picks the grid from the selected sub-page and passes a title to ToExcel along with
            // the form. Western titles are "药品" followed by the tab caption, so the out-of-stock
            // page gives "药品缺货".
            if (tbcInfo.SelectedTab.Name == "tbpMdc")
            {
                switch (this.tbcMdc.SelectedTab.Name)
                {
                    case "tbpXLittleMdc":
                        this.dgvXLittleMdc.ToExcel("药品" + this.tbcMdc.SelectedTab.Text, this);
                        break;
                    case "tbpXNotInStorage":
                        this.dgvXNotInStorage.ToExcel("药品" + this.tbcMdc.SelectedTab.Text, this);
                        break;
                    case "tbpXNoPrice":
                        this.dgvXNoPrice.ToExcel("药品" + this.tbcMdc.SelectedTab.Text, this);
                        break;
                    case "tbpXNoMinStorage":
                        this.dgvXNoMinStorage.ToExcel("药品" + this.tbcMdc.SelectedTab.Text, this);
                        break;
                    case "tbpXEffecting":
                        this.dgvXEffecting.ToExcel("药品" + this.tbcMdc.SelectedTab.Text, this);
                        break;
                    case "tbpXEffected":
                        this.dgvXEffected.ToExcel("药品" + this.tbcMdc.SelectedTab.Text, this);
                        break;
                    case "tbpXStop":
                        // The stop and slow-selling pages pass the caption alone; their captions,
                        // "停售药品" and "滞销药品", already end with the category word.
                        this.dgvXStop.ToExcel(this.tbcMdc.SelectedTab.Text, this);
                        break;
                    case "tbpXUnSell":
                        this.dgvXUnSell.ToExcel(this.tbcMdc.SelectedTab.Text, this);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.tbcMdcChs.SelectedTab.Name)
                {
                    case "tbpZLittleMdc":
                        // Chinese titles get "中药" in front of the caption, so the no-price page
                        // gives "中药未定价".
                        this.dgvZLittleMdc.ToExcel("中药" + tbcMdcChs.SelectedTab.Text, this);
                        break;
                    case "tbpZNotInStorage":
                        this.dgvZNotInStorage.ToExcel("中药" + tbcMdcChs.SelectedTab.Text, this);
                        break;
                    case "tbpZNoPrice":
                        this.dgvZNoPrice.ToExcel("中药" + tbcMdcChs.SelectedTab.Text, this);
                        break;
                    case "tbpZNoMinStorage":
                        this.dgvZNoMinStorage.ToExcel("中药" + tbcMdcChs.SelectedTab.Text, this);
                        break;
                    case "tbpZStop":
                        // The Chinese stop page's caption "停售中药" already names the category, so it
                        // goes without the prefix.
                        this.dgvZStop.ToExcel(tbcMdcChs.SelectedTab.Text, this);
                        break;
                    default:
                        break;
                }

            }

        }
        /// <summary>
        /// 【导出】按钮
        /// </summary>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the menu's export with a null sender and args; an exception reaching
                // here, for example from ToExcel, is shown in a message box.
                this.mnuToExcel_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        ///西药停售药品界面右键显示菜单
        /// </summary>
        private void dgvXStop_MouseDown(object sender, MouseEventArgs e)
        {
            // The same right-click rule for the Western withdrawn-from-sale grid.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvXStop.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }

        /// <summary>
        ///中药停售药品界面右键显示菜单
        /// </summary>
        private void dgvZStop_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the Chinese withdrawn-from-sale grid.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvZStop.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }
        /// <summary>
        ///西药滞销药品界面右键显示菜单
        /// </summary>
        private void dgvXUnSell_MouseDown(object sender, MouseEventArgs e)
        {
            // The same rule for the slow-selling grid, the last of the thirteen handlers.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvXUnSell.RowCount > 0)
                {
                    mnuToExcel.Enabled = true;
                }
                else
                {
                    mnuToExcel.Enabled = false;
                }
                this.cmsMsgInfo.Show(this, PointToClient(Cursor.Position));
            }
        }




    }
}
