/*
 * Runs the farm tool's main window. The constructor builds the designer controls, fills in the
 * version label and attaches a ListViewSorter to both the pens list and the birds list. On the
 * pens tab, Apply reads the name, notes and status filters and builds one SQL query with a count
 * subquery per column. It runs that query through DB.Query and turns each row into a ListViewItem
 * whose tags hold the pen id and sortable strings. Reset restores the filters and sort order and
 * empties the list without running a query, and View Selected passes the work to
 * ViewPensListSelected.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using System.Data.SQLite;

namespace SquabRecord
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region "Initialization"
		/// <summary>
		/// Created in the constructor for listViewViewPensList and used to clear the sort in Reset
		/// and to recolour rows after Apply fills the list; null until the constructor runs.
		/// </summary>
		private ListViewSorter sorterListViewViewPensList = null;
		/// <summary>
		/// Created in the constructor for listViewViewBirdsList in the same way as the pens sorter;
		/// no code in this file uses it after construction.
		/// </summary>
		private ListViewSorter sorterListViewViewBirdsList = null;

		/// <summary>
		/// Container for designer-created components; InitializeComponent sets it and the controls
		/// declared below.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControlApp;
		private System.Windows.Forms.TabPage tabPageOverview;
		private System.Windows.Forms.TabPage tabPageViewPens;
		private System.Windows.Forms.TabPage tabPageViewBirds;
		private System.Windows.Forms.TabPage tabPageAddPen;
		private System.Windows.Forms.TabPage tabPageAddBird;
		private System.Windows.Forms.GroupBox groupBoxOverviewNest;
		private System.Windows.Forms.GroupBox groupBoxOverviewAll;
		private System.Windows.Forms.GroupBox groupBoxOverviewPen;
		private System.Windows.Forms.ComboBox comboBoxOverviewPen;
		private System.Windows.Forms.Button buttonOverviewNestRight;
		private System.Windows.Forms.Button buttonOverviewNestLeft;
		private System.Windows.Forms.ComboBox comboBoxOverviewNest;
		private System.Windows.Forms.Button buttonOverviewPenRight;
		private System.Windows.Forms.Button buttonOverviewPenLeft;
		private System.Windows.Forms.Button buttonOverviewAllYearRight;
		private System.Windows.Forms.Button buttonOverviewAllYearLeft;
		private System.Windows.Forms.ComboBox comboBoxOverviewAllYear;
		private System.Windows.Forms.GroupBox groupBoxOverviewPenInfo;
		private System.Windows.Forms.Button buttonOverviewPenEnterData;
		private System.Windows.Forms.TextBox textBoxOverviewPenNotes;
		private System.Windows.Forms.TextBox textBoxOverviewPenInfoNests;
		private System.Windows.Forms.Label labelOverviewPenInfoNests;
		private System.Windows.Forms.TextBox textBoxOverviewPenInfoPairs;
		private System.Windows.Forms.Label labelOverviewPenInfoPairs;
		private System.Windows.Forms.TextBox textBoxOverviewPenInfoBirds;
		private System.Windows.Forms.Label labelOverviewPenInfoBirds;
		private System.Windows.Forms.Button buttonOverviewPenYearRight;
		private System.Windows.Forms.Button buttonOverviewPenYearLeft;
		private System.Windows.Forms.ComboBox comboBoxOverviewPenYear;
		private System.Windows.Forms.Button buttonOverviewPenWeekRight;
		private System.Windows.Forms.Button buttonOverviewPenWeekLeft;
		private System.Windows.Forms.ComboBox comboBoxOverviewPenWeek;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalHatchings;
		private System.Windows.Forms.Label labelOverviewPenWeekHatchings;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalLaid;
		private System.Windows.Forms.Label labelOverviewPenWeekLaid;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalCulled;
		private System.Windows.Forms.Label labelOverviewPenWeekCulled;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalKept;
		private System.Windows.Forms.Label labelOverviewPenWeekKept;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalSold;
		private System.Windows.Forms.Label labelOverviewPenWeekSold;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalCanker;
		private System.Windows.Forms.Label labelOverviewPenWeekCanker;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalDied;
		private System.Windows.Forms.Label labelOverviewPenWeekDied;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalRemoved;
		private System.Windows.Forms.Label labelOverviewPenWeekRemoved;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalMissing;
		private System.Windows.Forms.Label labelOverviewPenWeekMissing;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalInfertile;
		private System.Windows.Forms.Label labelOverviewPenWeekInfertile;
		private System.Windows.Forms.TextBox textBoxOverviewPenWeekTotalFertile;
		private System.Windows.Forms.Label labelOverviewPenWeekFertile;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalCanker;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalDied;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalRemoved;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalMissing;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalInfertile;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalFertile;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalHatchings;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalLaid;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalCulled;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalKept;
		private System.Windows.Forms.TextBox textBoxOverviewPenYearTotalSold;
		private System.Windows.Forms.TextBox textBoxOverviewAllYearAvgSquabPair;
		private System.Windows.Forms.Label labelOverviewAllAvgSquabPair;
		private System.Windows.Forms.TextBox textBoxOverviewAllWeekTotalFailed;
		private System.Windows.Forms.TextBox textBoxOverviewAllYearTotalFailed;
		private System.Windows.Forms.Label labelOverviewAllFailed;
		private System.Windows.Forms.TextBox textBoxOverviewAllWeekTotalHatchings;
		private System.Windows.Forms.TextBox textBoxOverviewAllYearTotalHatchings;
		private System.Windows.Forms.Label labelOverviewAllHatchings;
		private System.Windows.Forms.TextBox textBoxOverviewAllWeekTotalLaid;
		private System.Windows.Forms.TextBox textBoxOverviewAllYearTotalLaid;
		private System.Windows.Forms.Label labelOverviewAllLaid;
		private System.Windows.Forms.TextBox textBoxOverviewAllWeekTotalCulled;
		private System.Windows.Forms.TextBox textBoxOverviewAllYearTotalCulled;
		private System.Windows.Forms.Label labelOverviewAllCulled;
		private System.Windows.Forms.TextBox textBoxOverviewAllWeekTotalKept;
		private System.Windows.Forms.TextBox textBoxOverviewAllYearTotalKept;
		private System.Windows.Forms.Label labelOverviewAllKept;
		private System.Windows.Forms.TextBox textBoxOverviewAllWeekTotalSold;
		private System.Windows.Forms.TextBox textBoxOverviewAllYearTotalSold;
		private System.Windows.Forms.Label labelOverviewAllSold;
		private System.Windows.Forms.TextBox textBoxOverviewAllWeekTotalBirds;
		private System.Windows.Forms.TextBox textBoxOverviewAllYearTotalBirds;
		private System.Windows.Forms.Label labelOverviewAllTotalBirds;
		private System.Windows.Forms.TextBox textBoxOverviewAllWeekTotalPairs;
		private System.Windows.Forms.TextBox textBoxOverviewAllYearTotalPairs;
		private System.Windows.Forms.Label labelOverviewAllTotalPairs;
		private System.Windows.Forms.Label labelOverviewAllHeadingYear;
		private System.Windows.Forms.Label labelOverviewAllHeadingWeek;
		private System.Windows.Forms.Button buttonOverviewNestEnterData;
		private System.Windows.Forms.GroupBox groupBoxOverviewNestPairHistory;
		private System.Windows.Forms.GroupBox groupBoxOverviewNestPair;
		private System.Windows.Forms.Button buttonOverviewNestRemovePair;
		private System.Windows.Forms.Button buttonOverviewNestPairMaleView;
		private System.Windows.Forms.Label labelOverviewNestPairHeadingTagLabel;
		private System.Windows.Forms.Label labelOverviewNestPairHeadingTagColor;
		private System.Windows.Forms.Label labelOverviewNestPairHeadingBirdColor;
		private System.Windows.Forms.TextBox textBoxOverviewNestNotes;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairMaleBirdColor;
		private System.Windows.Forms.Button buttonOverviewNestPairFemaleView;
		private System.Windows.Forms.Button buttonOverviewNestNewPair;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairFemaleTagLabel;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairMaleTagLabel;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairFemaleTagColor;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairMaleTagColor;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairFemaleBirdColor;
		private System.Windows.Forms.Label labelOverviewPenNotes;
		private System.Windows.Forms.Label labelOverviewNestNotes;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryWeekCanker;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryCanker;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryWeekDied;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryDied;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryWeekRemoved;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryRemoved;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryWeekMissing;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryMissing;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryWeekInfertile;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryInfertile;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryWeekFertile;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryFertile;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryWeekHatchings;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryHatchings;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryWeekLaid;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryLaid;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryYearCanker;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryStartCanker;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryYearDied;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryStartDied;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryYearRemoved;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryStartRemoved;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryYearMissing;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryStartMissing;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryYearInfertile;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryStartInfertile;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryYearFertile;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryStartFertile;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryYearHatchings;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryStartHatchings;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryYearLaid;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryStartLaid;
		private System.Windows.Forms.Button buttonOverviewNestPairHistoryYearRight;
		private System.Windows.Forms.Button buttonOverviewNestPairHistoryYearLeft;
		private System.Windows.Forms.ComboBox comboBoxOverviewNestPairHistoryYear;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairHistoryStartDate;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryHeadingStart;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryHeadingYear;
		private System.Windows.Forms.Label labelOverviewNestPairHistoryHeadingWeek;
		private System.Windows.Forms.Button buttonOverviewNestPairHistoryWeekRight;
		private System.Windows.Forms.Button buttonOverviewNestPairHistoryWeekLeft;
		private System.Windows.Forms.ComboBox comboBoxOverviewNestPairHistoryWeek;
		/// <summary>
		/// Pens results list: each row has five columns (name, nests, occupied nests, pairs,
		/// birds), its Tag holds the pen id as a long, and each subitem Tag holds a sortable
		/// string.
		/// </summary>
		private System.Windows.Forms.ListView listViewViewPensList;
		private System.Windows.Forms.ColumnHeader columnHeaderPensListName;
		private System.Windows.Forms.ColumnHeader columnHeaderPensListNests;
		private System.Windows.Forms.ColumnHeader columnHeaderPensListBirds;
		private System.Windows.Forms.ListView listViewViewBirdsList;
		private System.Windows.Forms.ColumnHeader columnHeaderBirdsListPen;
		private System.Windows.Forms.ColumnHeader columnHeaderBirdsListBirdColor;
		private System.Windows.Forms.ColumnHeader columnHeaderBirdsListTagColor;
		private System.Windows.Forms.ColumnHeader columnHeaderBirdsListTagLabel;
		private System.Windows.Forms.ColumnHeader columnHeaderBirdsListSex;
		private System.Windows.Forms.ColumnHeader columnHeaderBirdsListDob;
		private System.Windows.Forms.ColumnHeader columnHeaderBirdsListInPair;
		private System.Windows.Forms.Button buttonViewPensViewSelected;
		private System.Windows.Forms.GroupBox groupBoxViewPensFilters;
		private System.Windows.Forms.Label labelViewPensFiltersNotes;
		private System.Windows.Forms.TextBox textBoxViewPensFiltersName;
		private System.Windows.Forms.Label labelViewPensFiltersName;
		private System.Windows.Forms.Button buttonViewPensResetFilter;
		private System.Windows.Forms.Button buttonViewPensApplyFilter;
		private System.Windows.Forms.TextBox textBoxViewPensFiltersNotes;
		private System.Windows.Forms.GroupBox groupBoxViewBirdsFilters;
		private System.Windows.Forms.Button buttonViewBirdsResetFilter;
		private System.Windows.Forms.Button buttonViewBirdsApplyFilter;
		private System.Windows.Forms.Button buttonViewBirdsViewSelected;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersPen;
		private System.Windows.Forms.Label labelViewBirdsFiltersPen;
		private System.Windows.Forms.Label labelViewBirdsFiltersInPair;
		private System.Windows.Forms.Label labelViewBirdsFiltersSex;
		private System.Windows.Forms.Label labelViewBirdsFiltersTagLabel;
		private System.Windows.Forms.Label labelViewBirdsFiltersTagColor;
		private System.Windows.Forms.Label labelViewBirdsFiltersBirdColor;
		private System.Windows.Forms.Label labelViewBirdsFiltersSupplier;
		private System.Windows.Forms.Label labelViewBirdsFiltersNotes;
		private System.Windows.Forms.ColumnHeader columnHeaderBirdsListSupplier;
		private System.Windows.Forms.Label labelViewBirdsFiltersAge;
		private System.Windows.Forms.Label labelViewBirdsFiltersDateEnd;
		private System.Windows.Forms.Label labelViewBirdsFiltersDateStart;
		private System.Windows.Forms.Label labelViewBirdsFiltersDateType;
		private System.Windows.Forms.TextBox textBoxViewBirdsFiltersNotes;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersSupplier;
		private System.Windows.Forms.TextBox textBoxViewBirdsFiltersTagLabel;
		private System.Windows.Forms.DateTimePicker dateTimePickerViewBirdsFiltersDateEnd;
		private System.Windows.Forms.DateTimePicker dateTimePickerViewBirdsFiltersDateStart;
		private System.Windows.Forms.TextBox textBoxViewBirdsFiltersAgeValue;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersAgeType;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersInPair;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersSex;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersAgePeriod;
		private System.Windows.Forms.ColumnHeader columnHeaderPensListPairs;
		private System.Windows.Forms.GroupBox groupBoxAddPenPen;
		private System.Windows.Forms.CheckBox checkBoxAddPenPenNestsPaired;
		private System.Windows.Forms.TextBox textBoxAddPenPenNestsTotal;
		private System.Windows.Forms.Label labelAddPenPenNests;
		private System.Windows.Forms.TextBox textBoxAddPenPenNotes;
		private System.Windows.Forms.Label labelAddPenPenNotes;
		private System.Windows.Forms.TextBox textBoxAddPenPenName;
		private System.Windows.Forms.Label labelAddPenPenName;
		private System.Windows.Forms.Button buttonAddPenPenNestsAutoName;
		private System.Windows.Forms.Button buttonAddPenResetFields;
		private System.Windows.Forms.GroupBox groupBoxAddBirdBird;
		private System.Windows.Forms.ComboBox comboBoxAddBirdBirdPen;
		private System.Windows.Forms.Label labelAddBirdBirdPen;
		private System.Windows.Forms.TextBox textBoxAddBirdBirdNotes;
		private System.Windows.Forms.Label labelAddBirdBirdNotes;
		private System.Windows.Forms.Button buttonAddBirdResetFields;
		private System.Windows.Forms.Button buttonAddBirdCreateBird;
		private System.Windows.Forms.DateTimePicker dateTimePickerAddBirdBirdDob;
		private System.Windows.Forms.Label labelAddBirdBirdDob;
		private System.Windows.Forms.RadioButton radioButtonAddBirdBirdSexFemale;
		private System.Windows.Forms.RadioButton radioButtonAddBirdBirdSexMale;
		private System.Windows.Forms.TextBox textBoxAddBirdBirdTagLabel;
		private System.Windows.Forms.Label labelAddBirdBirdSex;
		private System.Windows.Forms.Label labelAddBirdBirdTagLabel;
		private System.Windows.Forms.Label labelAddBirdBirdTagColor;
		private System.Windows.Forms.Label labelAddBirdBirdSupplier;
		private System.Windows.Forms.Label labelAddBirdBirdBirdColor;
		private System.Windows.Forms.ComboBox comboBoxAddBirdBirdTagColor;
		private System.Windows.Forms.ComboBox comboBoxAddBirdBirdSupplier;
		private System.Windows.Forms.ComboBox comboBoxAddBirdBirdBirdColor;
		private System.Windows.Forms.Button buttonAddPenCreatePen;
		private System.Windows.Forms.TabPage tabPageOptions;
		private System.Windows.Forms.Label labelOptionsVersion;
		private System.Windows.Forms.Label labelOptionsHeading;
		private System.Windows.Forms.Label labelAddPenPenNestsHelp;
		private System.Windows.Forms.TextBox textBoxAddPenPenNestsNames;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersTagColor;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersBirdColor;
		private System.Windows.Forms.Label labelViewBirdsTotalFound;
		private System.Windows.Forms.Label labelViewPensTotalFound;
		private System.Windows.Forms.RadioButton radioButtonAddBirdBirdSexUnknown;
		private System.Windows.Forms.Label labelOptionsCopyright;
		private System.Windows.Forms.TextBox textBoxOverviewPenInfoOccupiedNests;
		private System.Windows.Forms.Label labelOverviewPenInfoOccupiedNests;
		private System.Windows.Forms.ColumnHeader columnHeaderPensListOccupiedNests;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersStatus;
		private System.Windows.Forms.Label labelViewBirdsFiltersStatus;
		private System.Windows.Forms.Label labelOverviewNestPairHeadingSupplier;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairFemaleSupplier;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairMaleSupplier;
		private System.Windows.Forms.Button buttonOverviewNestViewPair;
		private System.Windows.Forms.Button buttonOverviewPenView;
		private System.Windows.Forms.ToolTip toolTipMainForm;
		/// <summary>
		/// Pens status filter: Apply recognises the item texts "Any", "Active" and "Disabled", and
		/// Reset selects whatever item sits at index 0.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxViewPensFiltersStatus;
		private System.Windows.Forms.Label labelViewPensFiltersStatus;
		private System.Windows.Forms.TabPage tabPageReports;
		private System.Windows.Forms.Button buttonOverviewAllWeekRight;
		private System.Windows.Forms.Button buttonOverviewAllWeekLeft;
		private System.Windows.Forms.ComboBox comboBoxOverviewAllWeek;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader columnHeaderBirdsListInNest;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersDateType;
		private System.Windows.Forms.ComboBox comboBoxViewBirdsFiltersInNest;
		private System.Windows.Forms.Label labelViewBirdsFiltersInNest;
		private System.Windows.Forms.Label labelOverviewNestPairHeadingNests;
		private System.Windows.Forms.TextBox textBoxOverviewNestPairNests;
		private System.Windows.Forms.Button buttonReportsPairProductivity;
		private System.Windows.Forms.GroupBox groupBoxOptionsCodes;
		private System.Windows.Forms.GroupBox groupBoxOptionsGeneral;
		private System.Windows.Forms.ComboBox comboBoxOptionsGeneralWeekStart;
		private System.Windows.Forms.Label labelOptionsGeneralWeekStart;
		private System.Windows.Forms.ComboBox comboBoxOptionsGeneralMonthNewFinancialYear;
		private System.Windows.Forms.Label labelOptionsGeneralMonthNewFinancialYear;
		private System.Windows.Forms.TextBox textBoxOptionsCodesLaid;
		private System.Windows.Forms.Label labelOptionsCodesLaid;
		private System.Windows.Forms.TextBox textBoxOptionsCodesInfertile;
		private System.Windows.Forms.Label labelOptionsCodesInfertile;
		private System.Windows.Forms.TextBox textBoxOptionsCodesCanker;
		private System.Windows.Forms.Label labelOptionsCodesCanker;
		private System.Windows.Forms.TextBox textBoxOptionsCodesRemoved;
		private System.Windows.Forms.Label labelOptionsCodesRemoved;
		private System.Windows.Forms.TextBox textBoxOptionsCodesMissing;
		private System.Windows.Forms.Label labelOptionsCodesMissing;
		private System.Windows.Forms.TextBox textBoxOptionsCodesDied;
		private System.Windows.Forms.Label labelOptionsCodesDied;
		private System.Windows.Forms.TextBox textBoxOptionsCodesFertile;
		private System.Windows.Forms.Label labelOptionsCodesFertile;
		private System.Windows.Forms.TextBox textBoxOptionsCodesHatched;
		private System.Windows.Forms.Label labelOptionsCodesHatched;
		private System.Windows.Forms.GroupBox groupBoxOptionsBackup;
		private System.Windows.Forms.Button buttonOptionsBackupMake;
		private System.Windows.Forms.Label labelOverviewAllAvgPairs;
		private System.Windows.Forms.Label labelOverviewAllAvgBirds;
		private System.Windows.Forms.Button buttonReportsWeeklyProduction;
		private System.Windows.Forms.GroupBox groupBoxOptionsOverviewColors;
		private System.Windows.Forms.Label labelOptionsOverviewColorsMain;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsMain;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsResetMain;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsResetNestPairHistory;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsResetNestPair;
		private System.Windows.Forms.Label labelOptionsOverviewColorsNestPairHistory;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsResetNest;
		private System.Windows.Forms.Label labelOptionsOverviewColorsNestPair;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsResetTotalAllPens;
		private System.Windows.Forms.Label labelOptionsOverviewColorsNest;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsNestPairHistory;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsResetPen;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsNestPair;
		private System.Windows.Forms.Label labelOptionsOverviewColorsTotalAllPens;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsNest;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsTotalAllPens;
		private System.Windows.Forms.Label labelOptionsOverviewColorsPen;
		private System.Windows.Forms.Button buttonOptionsOverviewColorsPen;
		private System.Windows.Forms.GroupBox groupBoxOptionsProductionInputColors;
		private System.Windows.Forms.Button buttonOptionsProductionInputResetMain;
		private System.Windows.Forms.Button buttonOptionsProductionInputColorsMain;
		private System.Windows.Forms.Label labelOptionsProductionInputColorsMain;
		private System.Windows.Forms.Button buttonOptionsProductionInputResetDataCodes;
		private System.Windows.Forms.Button buttonOptionsProductionInputColorsDataCodes;
		private System.Windows.Forms.Button buttonOptionsProductionInputResetNestInput;
		private System.Windows.Forms.Button buttonOptionsProductionInputColorsNestInput;
		private System.Windows.Forms.Button buttonOptionsProductionInputResetPenInput;
		private System.Windows.Forms.Label labelOptionsProductionInputColorsDataCodes;
		private System.Windows.Forms.Button buttonOptionsProductionInputColorsPenInput;
		private System.Windows.Forms.Label labelOptionsProductionInputColorsNestInput;
		private System.Windows.Forms.Label labelOptionsProductionInputColorsPenInput;
		private System.Windows.Forms.CheckBox checkBoxOptionsBackupInclude;
		private System.Windows.Forms.Button buttonViewBirdsExport;
		private System.Windows.Forms.Button buttonViewPensExport;
		private System.Windows.Forms.TextBox textBoxOptionsCodesTransferred;
		private System.Windows.Forms.Label labelOptionsCodesTransferred;

		/// <summary>
		/// InitializeComponent must run first, because every control field is null until it does
		/// and the lines after it write to those controls.
		/// </summary>
		public MainForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// ProductName comes from the assembly attributes of the running program, the version
			// from this form's own assembly.
			labelOptionsHeading.Text = this.ProductName;
			Version version = GetType().Assembly.GetName().Version;
			labelOptionsVersion.Text = "Version " + version.Major + "." + version.Minor;
			// The sorters are built after InitializeComponent because they are given the list view
			// instances, which exist only after that call.
			sorterListViewViewPensList = new ListViewSorter(listViewViewPensList);
			sorterListViewViewBirdsList = new ListViewSorter(listViewViewBirdsList);
		}
		#endregion

		#region "ViewPens"
		#region "ViewPensEvents"
		/// <summary>
		/// Builds the pens query from the current filters, runs it and refills the list from
		/// scratch; each click is a fresh search, and no previous results or filters are kept.
		/// </summary>
		private void buttonViewPensApplyFilter_Click(object sender, EventArgs e)
		{
			// Old rows and the old count are cleared first, so they are gone even if the query
			// below throws.
			listViewViewPensList.Items.Clear();
			labelViewPensTotalFound.Text = "Total Found: ";

			// place text filters in variables
			string penName = textBoxViewPensFiltersName.Text;
			// Empty text boxes mean no filter: each text filter below is added only when its
			// length is above zero.
			string penNotes = textBoxViewPensFiltersNotes.Text;
			// shortcut no selection
			string penStatus = comboBoxViewPensFiltersStatus.SelectedIndex == -1 ? "" : (string)comboBoxViewPensFiltersStatus.SelectedItem;

			// Start base query
			string queryBase = "SELECT p.id, p.name, ";
			// Counts every nest row of the pen, whether or not a pair sits in it.
			queryBase += "(SELECT COUNT(*) FROM nest WHERE nest.pen_id = p.id) AS total_nests, ";
			// A nest counts as occupied when its pair_id is set; a pen with 5 nests, 3 of them
			// holding a pair, shows 5 and 3.
			queryBase += "(SELECT COUNT(*) FROM nest WHERE nest.pen_id = p.id AND nest.pair_id IS NOT NULL) AS total_occupied_nests, ";
			// Counts pairs through their male: a pair counts toward this pen only if its male
			// belongs to the pen, has neither deceased nor sold set, and the pair has no ended
			// value. Joining on the male alone keeps each pair from being counted twice, and a
			// pair whose male has died or been sold drops out.
			queryBase += "(SELECT COUNT(*) FROM bird INNER JOIN pair ON pair.male_id = bird.id WHERE bird.pen_id = p.id AND bird.deceased IS NULL AND bird.sold IS NULL AND pair.ended IS NULL) AS total_pairs, ";
			// Living birds are those with neither a deceased nor a sold value; birds in pairs are
			// counted here as well, so birds can exceed twice the pairs only through unpaired
			// birds.
			queryBase += "(SELECT COUNT(*) FROM bird WHERE bird.pen_id = p.id AND bird.deceased IS NULL AND bird.sold IS NULL) AS total_birds ";
			// Every pen is returned, including pens with no nests or birds, because the counts are
			// correlated subqueries and not joins; such pens show 0 in each count column.
			queryBase += "FROM pen AS p";

			// Each filter adds one condition string here; the conditions are joined only if at
			// least one exists, so no bare WHERE is ever produced.
			List<string> whereArray = new List<string>();
			string query = queryBase;

			// repeat this part below for each filter
			if (penName.Length > 0)
			{
				// The percent signs are added before the text is passed to DB.Escape, so the
				// pattern matches the typed text anywhere in the name; typing "A" finds "Pen A1"
				// and "Back".
				whereArray.Add("p.name LIKE " + DB.Escape("%" + penName + "%"));
			}

			// repeat this part below for each filter
			if (penNotes.Length > 0)
			{
				// Same contains-match as the name filter, applied to the notes column.
				whereArray.Add("p.notes LIKE " + DB.Escape("%" + penNotes + "%"));
			}

			// check all cases
			if (penStatus.Length > 0)
			{
				// "Any" and an empty selection both leave the disabled column unfiltered, and any
				// other item text adds nothing either.
				if (penStatus == "Any") {
                    // continue as query normal without any disabled-ness
                } else if (penStatus == "Active") {
                    // Active means disabled has no value at all; a pen with any disabled value,
                    // whatever it holds, is listed as Disabled.
                    whereArray.Add("p.disabled IS NULL");
                } else if (penStatus == "Disabled") {
                    // The opposite test to the Active branch; the two branches split every pen
                    // into exactly one of the two sets.
                    whereArray.Add("p.disabled IS NOT NULL");
                }
            }

			// The WHERE clause is attached to queryBase, not to query, so it is built only once
			// per click.
			if (whereArray.Count > 0)
				query = queryBase + " WHERE " + DB.WhereBuilderAnd(whereArray);

			// Adding 0 makes SQLite compare names as numbers, so "2" sorts before "10". Names with
			// no leading digits all become 0 and keep no defined order among themselves.
			query += " ORDER BY p.name + 0 ASC";

			// Each row comes back as a dictionary keyed by the column aliases in the SELECT, which
			// is why the loop reads "total_nests" and the other aliases by those names.
			List<Dictionary<string, object>> list = DB.Query(query);
			// Matches any character other than a digit, dot or minus; a name with none of these
			// characters is treated below as a number for its sort tag.
			Regex nonNumberCharacters = new Regex("[^0-9.-]", RegexOptions.Singleline);

			ListViewItem[] items = new ListViewItem[list.Count];
			// One array is refilled for every row; all five slots are overwritten each time, so no
			// value carries over from the previous pen.
			string[] lvi = new string[5];
			for (int counter = 0; counter < list.Count; counter++)
			{
				// penName is reused here for the row's name, so the filter text it held earlier is
				// no longer available after this point.
				penName = (string)list[counter]["name"];
				// SQLite COUNT results arrive as 64-bit integers, hence the casts to long instead
				// of int.
				long totalNests = (long)list[counter]["total_nests"];
				long totalOccupiedNests = (long)list[counter]["total_occupied_nests"];
				long totalPairs = (long)list[counter]["total_pairs"];
				long totalBirds = (long)list[counter]["total_birds"];

				lvi[0] = penName;
				lvi[1] = totalNests.ToString();
				lvi[2] = totalOccupiedNests.ToString();
				lvi[3] = totalPairs.ToString();
				lvi[4] = totalBirds.ToString();

				ListViewItem listViewItem = new ListViewItem(lvi);
				// The row keeps the pen's database id in its Tag so a selected row can be traced
				// back to its pen without looking it up by name.
				listViewItem.Tag = (long)list[counter]["id"];

				// A purely numeric name is padded to seven digits, so "12" becomes "0000012" and
				// sorts as text after "0000009"; any other name, one that is not a number such as
				// "5-6", or an empty one, keeps its own text as its tag.
				listViewItem.SubItems[0].Tag = (penName.Length == 0 || nonNumberCharacters.IsMatch(penName) || !float.TryParse(penName, out float penNumber)) ? penName : string.Format("{0:0000000}", penNumber);
				// Counts get the same seven-digit padding as numeric names, so 7 and 42 give
				// "0000007" and "0000042", which compare in numeric order as plain strings.
				listViewItem.SubItems[1].Tag = string.Format("{0:0000000}", totalNests);
				listViewItem.SubItems[2].Tag = string.Format("{0:0000000}", totalOccupiedNests);
				listViewItem.SubItems[3].Tag = string.Format("{0:0000000}", totalPairs);
				listViewItem.SubItems[4].Tag = string.Format("{0:0000000}", totalBirds);

				// The items are collected into an array first so that the list receives them in
				// one AddRange call below, not one Add per pen.
				items[counter] = listViewItem;
			}

			// All rows go in together, in the order the query returned them.
			listViewViewPensList.Items.AddRange(items);
			// N0 adds group separators from the current culture and no decimals; under an English
			// culture 1234 pens show as "1,234".
			labelViewPensTotalFound.Text = "Total Found: " + string.Format("{0:N0}", listViewViewPensList.Items.Count);
			// Called after AddRange so the sorter works on the complete, newly added set of rows.
			sorterListViewViewPensList.UpdateRowColors();
		}

		/// <summary>
		/// Restores the pens tab to its starting state without running a query; the list stays
		/// empty until Apply is clicked again.
		/// </summary>
		private void buttonViewPensResetFilter_Click(object sender, EventArgs e)
		{
			// Clears any column sort left from earlier clicks on column headers, so the next Apply
			// shows rows in the query's own name order.
			sorterListViewViewPensList.SetColumnAndSortOrder(0, SortOrder.None);
			textBoxViewPensFiltersName.Text = "";
			textBoxViewPensFiltersNotes.Text = "";
			// Selects the first status item instead of clearing the selection; because an empty
			// selection and "Any" both leave status unfiltered, the first item sets which status
			// the next Apply uses.
			comboBoxViewPensFiltersStatus.SelectedItem = comboBoxViewPensFiltersStatus.Items[0];
			listViewViewPensList.Items.Clear();
			// The count label is reset to its bare prefix, the same text Apply shows while it is
			// running.
			labelViewPensTotalFound.Text = "Total Found: ";
		}

		/// <summary>
		/// The button only forwards the click; all handling of the selected row is in
		/// ViewPensListSelected.
		/// </summary>
		private void buttonViewPensViewSelected_Click(object sender, EventArgs e)
		{
			ViewPensListSelected();
		}

		#endregion
		#endregion
	}
}
