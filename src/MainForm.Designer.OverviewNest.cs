using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SquabRecord
{
    /*
    * Main form for application is contained and created in this class
    ***************************************************************/
    public partial class MainForm : Form
    {
        /*
        * Auto-generated InitializeComponent
        ***************************************************************/
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlApp = new System.Windows.Forms.TabControl();
            this.tabPageOverview = new System.Windows.Forms.TabPage();
            this.groupBoxOverviewNest = new System.Windows.Forms.GroupBox();
            this.labelOverviewNestNotes = new System.Windows.Forms.Label();
            this.textBoxOverviewNestNotes = new System.Windows.Forms.TextBox();
            this.buttonOverviewNestEnterData = new System.Windows.Forms.Button();
            this.buttonOverviewNestViewPair = new System.Windows.Forms.Button();
            this.buttonOverviewNestNewPair = new System.Windows.Forms.Button();
            this.groupBoxOverviewNestPairHistory = new System.Windows.Forms.GroupBox();
            this.labelOverviewNestPairHistoryHeadingStart = new System.Windows.Forms.Label();
            this.labelOverviewNestPairHistoryHeadingYear = new System.Windows.Forms.Label();
            this.labelOverviewNestPairHistoryHeadingWeek = new System.Windows.Forms.Label();
            this.buttonOverviewNestPairHistoryYearRight = new System.Windows.Forms.Button();
            this.buttonOverviewNestPairHistoryYearLeft = new System.Windows.Forms.Button();
            this.comboBoxOverviewNestPairHistoryYear = new System.Windows.Forms.ComboBox();
            this.textBoxOverviewNestPairHistoryYearCanker = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryStartCanker = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryWeekCanker = new System.Windows.Forms.TextBox();
            this.labelOverviewNestPairHistoryCanker = new System.Windows.Forms.Label();
            this.textBoxOverviewNestPairHistoryYearDied = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryStartDied = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryWeekDied = new System.Windows.Forms.TextBox();
            this.labelOverviewNestPairHistoryDied = new System.Windows.Forms.Label();
            this.textBoxOverviewNestPairHistoryYearRemoved = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryStartRemoved = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryWeekRemoved = new System.Windows.Forms.TextBox();
            this.labelOverviewNestPairHistoryRemoved = new System.Windows.Forms.Label();
            this.textBoxOverviewNestPairHistoryYearMissing = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryStartMissing = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryWeekMissing = new System.Windows.Forms.TextBox();
            this.labelOverviewNestPairHistoryMissing = new System.Windows.Forms.Label();
            this.textBoxOverviewNestPairHistoryYearInfertile = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryStartInfertile = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryWeekInfertile = new System.Windows.Forms.TextBox();
            this.labelOverviewNestPairHistoryInfertile = new System.Windows.Forms.Label();
            this.textBoxOverviewNestPairHistoryYearFertile = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryStartFertile = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryWeekFertile = new System.Windows.Forms.TextBox();
            this.labelOverviewNestPairHistoryFertile = new System.Windows.Forms.Label();
            this.textBoxOverviewNestPairHistoryYearHatchings = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryStartHatchings = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryWeekHatchings = new System.Windows.Forms.TextBox();
            this.labelOverviewNestPairHistoryHatchings = new System.Windows.Forms.Label();
            this.textBoxOverviewNestPairHistoryYearLaid = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryStartDate = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryStartLaid = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairHistoryWeekLaid = new System.Windows.Forms.TextBox();
            this.buttonOverviewNestPairHistoryWeekRight = new System.Windows.Forms.Button();
            this.labelOverviewNestPairHistoryLaid = new System.Windows.Forms.Label();
            this.buttonOverviewNestPairHistoryWeekLeft = new System.Windows.Forms.Button();
            this.comboBoxOverviewNestPairHistoryWeek = new System.Windows.Forms.ComboBox();
            this.groupBoxOverviewNestPair = new System.Windows.Forms.GroupBox();
            this.buttonOverviewNestPairFemaleView = new System.Windows.Forms.Button();
            this.labelOverviewNestPairHeadingNests = new System.Windows.Forms.Label();
            this.labelOverviewNestPairHeadingSupplier = new System.Windows.Forms.Label();
            this.labelOverviewNestPairHeadingTagLabel = new System.Windows.Forms.Label();
            this.labelOverviewNestPairHeadingTagColor = new System.Windows.Forms.Label();
            this.textBoxOverviewNestPairFemaleSupplier = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairFemaleTagLabel = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairNests = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairMaleSupplier = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairMaleTagLabel = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairFemaleTagColor = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairMaleTagColor = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairFemaleBirdColor = new System.Windows.Forms.TextBox();
            this.textBoxOverviewNestPairMaleBirdColor = new System.Windows.Forms.TextBox();
            this.buttonOverviewNestPairMaleView = new System.Windows.Forms.Button();
            this.labelOverviewNestPairHeadingBirdColor = new System.Windows.Forms.Label();
            this.buttonOverviewNestRemovePair = new System.Windows.Forms.Button();
            this.buttonOverviewNestRight = new System.Windows.Forms.Button();
            this.buttonOverviewNestLeft = new System.Windows.Forms.Button();
            this.comboBoxOverviewNest = new System.Windows.Forms.ComboBox();
            this.groupBoxOverviewAll = new System.Windows.Forms.GroupBox();
            this.labelOverviewAllAvgBirds = new System.Windows.Forms.Label();
            this.labelOverviewAllAvgPairs = new System.Windows.Forms.Label();
            this.buttonOverviewAllWeekRight = new System.Windows.Forms.Button();
            this.buttonOverviewAllWeekLeft = new System.Windows.Forms.Button();
            this.comboBoxOverviewAllWeek = new System.Windows.Forms.ComboBox();
            this.textBoxOverviewAllYearAvgSquabPair = new System.Windows.Forms.TextBox();
            this.labelOverviewAllAvgSquabPair = new System.Windows.Forms.Label();
            this.textBoxOverviewAllWeekTotalFailed = new System.Windows.Forms.TextBox();
            this.textBoxOverviewAllYearTotalFailed = new System.Windows.Forms.TextBox();
            this.labelOverviewAllFailed = new System.Windows.Forms.Label();
            this.textBoxOverviewAllWeekTotalHatchings = new System.Windows.Forms.TextBox();
            this.textBoxOverviewAllYearTotalHatchings = new System.Windows.Forms.TextBox();
            this.labelOverviewAllHatchings = new System.Windows.Forms.Label();
            this.textBoxOverviewAllWeekTotalLaid = new System.Windows.Forms.TextBox();
            this.textBoxOverviewAllYearTotalLaid = new System.Windows.Forms.TextBox();
            this.labelOverviewAllLaid = new System.Windows.Forms.Label();
            this.textBoxOverviewAllWeekTotalCulled = new System.Windows.Forms.TextBox();
            this.textBoxOverviewAllYearTotalCulled = new System.Windows.Forms.TextBox();
            this.labelOverviewAllCulled = new System.Windows.Forms.Label();
            this.textBoxOverviewAllWeekTotalKept = new System.Windows.Forms.TextBox();
            this.textBoxOverviewAllYearTotalKept = new System.Windows.Forms.TextBox();
            this.labelOverviewAllKept = new System.Windows.Forms.Label();
            this.textBoxOverviewAllWeekTotalSold = new System.Windows.Forms.TextBox();
            this.textBoxOverviewAllYearTotalSold = new System.Windows.Forms.TextBox();
            this.labelOverviewAllSold = new System.Windows.Forms.Label();
            this.textBoxOverviewAllWeekTotalBirds = new System.Windows.Forms.TextBox();
            this.textBoxOverviewAllYearTotalBirds = new System.Windows.Forms.TextBox();
            this.labelOverviewAllTotalBirds = new System.Windows.Forms.Label();
            this.textBoxOverviewAllWeekTotalPairs = new System.Windows.Forms.TextBox();
            this.textBoxOverviewAllYearTotalPairs = new System.Windows.Forms.TextBox();
            this.labelOverviewAllTotalPairs = new System.Windows.Forms.Label();
            this.labelOverviewAllHeadingYear = new System.Windows.Forms.Label();
            this.labelOverviewAllHeadingWeek = new System.Windows.Forms.Label();
            this.buttonOverviewAllYearRight = new System.Windows.Forms.Button();
            this.buttonOverviewAllYearLeft = new System.Windows.Forms.Button();
            this.comboBoxOverviewAllYear = new System.Windows.Forms.ComboBox();
            this.groupBoxOverviewPen = new System.Windows.Forms.GroupBox();
            this.textBoxOverviewPenYearTotalCanker = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxOverviewPenWeekTotalCanker = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonOverviewPenView = new System.Windows.Forms.Button();
            this.textBoxOverviewPenYearTotalDied = new System.Windows.Forms.TextBox();
            this.labelOverviewPenWeekCanker = new System.Windows.Forms.Label();
            this.labelOverviewPenNotes = new System.Windows.Forms.Label();
            this.textBoxOverviewPenYearTotalRemoved = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenWeekTotalDied = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenNotes = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenYearTotalMissing = new System.Windows.Forms.TextBox();
            this.labelOverviewPenWeekDied = new System.Windows.Forms.Label();
            this.textBoxOverviewPenYearTotalInfertile = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenWeekTotalRemoved = new System.Windows.Forms.TextBox();
            this.labelOverviewPenWeekRemoved = new System.Windows.Forms.Label();
            this.textBoxOverviewPenYearTotalFertile = new System.Windows.Forms.TextBox();
            this.buttonOverviewPenEnterData = new System.Windows.Forms.Button();
            this.textBoxOverviewPenWeekTotalMissing = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenYearTotalHatchings = new System.Windows.Forms.TextBox();
            this.groupBoxOverviewPenInfo = new System.Windows.Forms.GroupBox();
            this.textBoxOverviewPenInfoPairs = new System.Windows.Forms.TextBox();
            this.labelOverviewPenInfoPairs = new System.Windows.Forms.Label();
            this.textBoxOverviewPenInfoBirds = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenInfoOccupiedNests = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenInfoNests = new System.Windows.Forms.TextBox();
            this.labelOverviewPenInfoOccupiedNests = new System.Windows.Forms.Label();
            this.labelOverviewPenInfoNests = new System.Windows.Forms.Label();
            this.labelOverviewPenInfoBirds = new System.Windows.Forms.Label();
            this.labelOverviewPenWeekMissing = new System.Windows.Forms.Label();
            this.textBoxOverviewPenYearTotalLaid = new System.Windows.Forms.TextBox();
            this.buttonOverviewPenRight = new System.Windows.Forms.Button();
            this.textBoxOverviewPenWeekTotalInfertile = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenYearTotalCulled = new System.Windows.Forms.TextBox();
            this.buttonOverviewPenLeft = new System.Windows.Forms.Button();
            this.labelOverviewPenWeekInfertile = new System.Windows.Forms.Label();
            this.textBoxOverviewPenYearTotalKept = new System.Windows.Forms.TextBox();
            this.comboBoxOverviewPen = new System.Windows.Forms.ComboBox();
            this.textBoxOverviewPenWeekTotalFertile = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenYearTotalSold = new System.Windows.Forms.TextBox();
            this.buttonOverviewPenWeekLeft = new System.Windows.Forms.Button();
            this.labelOverviewPenWeekFertile = new System.Windows.Forms.Label();
            this.buttonOverviewPenYearRight = new System.Windows.Forms.Button();
            this.buttonOverviewPenYearLeft = new System.Windows.Forms.Button();
            this.comboBoxOverviewPenWeek = new System.Windows.Forms.ComboBox();
            this.comboBoxOverviewPenYear = new System.Windows.Forms.ComboBox();
            this.textBoxOverviewPenWeekTotalHatchings = new System.Windows.Forms.TextBox();
            this.buttonOverviewPenWeekRight = new System.Windows.Forms.Button();
            this.labelOverviewPenWeekHatchings = new System.Windows.Forms.Label();
            this.labelOverviewPenWeekSold = new System.Windows.Forms.Label();
            this.textBoxOverviewPenWeekTotalLaid = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenWeekTotalSold = new System.Windows.Forms.TextBox();
            this.labelOverviewPenWeekLaid = new System.Windows.Forms.Label();
            this.labelOverviewPenWeekKept = new System.Windows.Forms.Label();
            this.textBoxOverviewPenWeekTotalCulled = new System.Windows.Forms.TextBox();
            this.textBoxOverviewPenWeekTotalKept = new System.Windows.Forms.TextBox();
            this.labelOverviewPenWeekCulled = new System.Windows.Forms.Label();
            this.tabPageViewPens = new System.Windows.Forms.TabPage();
            this.buttonViewPensExport = new System.Windows.Forms.Button();
            this.labelViewPensTotalFound = new System.Windows.Forms.Label();
            this.buttonViewPensResetFilter = new System.Windows.Forms.Button();
            this.buttonViewPensApplyFilter = new System.Windows.Forms.Button();
            this.groupBoxViewPensFilters = new System.Windows.Forms.GroupBox();
            this.comboBoxViewPensFiltersStatus = new System.Windows.Forms.ComboBox();
            this.labelViewPensFiltersStatus = new System.Windows.Forms.Label();
            this.textBoxViewPensFiltersNotes = new System.Windows.Forms.TextBox();
            this.labelViewPensFiltersNotes = new System.Windows.Forms.Label();
            this.textBoxViewPensFiltersName = new System.Windows.Forms.TextBox();
            this.labelViewPensFiltersName = new System.Windows.Forms.Label();
            this.buttonViewPensViewSelected = new System.Windows.Forms.Button();
            this.listViewViewPensList = new System.Windows.Forms.ListView();
            this.columnHeaderPensListName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPensListNests = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPensListOccupiedNests = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPensListPairs = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPensListBirds = new System.Windows.Forms.ColumnHeader();
            this.tabPageViewBirds = new System.Windows.Forms.TabPage();
            this.buttonViewBirdsExport = new System.Windows.Forms.Button();
            this.labelViewBirdsTotalFound = new System.Windows.Forms.Label();
            this.buttonViewBirdsResetFilter = new System.Windows.Forms.Button();
            this.buttonViewBirdsApplyFilter = new System.Windows.Forms.Button();
            this.buttonViewBirdsViewSelected = new System.Windows.Forms.Button();
            this.groupBoxViewBirdsFilters = new System.Windows.Forms.GroupBox();
            this.comboBoxViewBirdsFiltersDateType = new System.Windows.Forms.ComboBox();
            this.comboBoxViewBirdsFiltersAgePeriod = new System.Windows.Forms.ComboBox();
            this.textBoxViewBirdsFiltersAgeValue = new System.Windows.Forms.TextBox();
            this.comboBoxViewBirdsFiltersAgeType = new System.Windows.Forms.ComboBox();
            this.comboBoxViewBirdsFiltersStatus = new System.Windows.Forms.ComboBox();
            this.comboBoxViewBirdsFiltersInNest = new System.Windows.Forms.ComboBox();
            this.comboBoxViewBirdsFiltersInPair = new System.Windows.Forms.ComboBox();
            this.comboBoxViewBirdsFiltersSex = new System.Windows.Forms.ComboBox();
            this.labelViewBirdsFiltersDateEnd = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersDateStart = new System.Windows.Forms.Label();
            this.dateTimePickerViewBirdsFiltersDateEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerViewBirdsFiltersDateStart = new System.Windows.Forms.DateTimePicker();
            this.textBoxViewBirdsFiltersTagLabel = new System.Windows.Forms.TextBox();
            this.labelViewBirdsFiltersDateType = new System.Windows.Forms.Label();
            this.textBoxViewBirdsFiltersNotes = new System.Windows.Forms.TextBox();
            this.labelViewBirdsFiltersAge = new System.Windows.Forms.Label();
            this.comboBoxViewBirdsFiltersTagColor = new System.Windows.Forms.ComboBox();
            this.comboBoxViewBirdsFiltersBirdColor = new System.Windows.Forms.ComboBox();
            this.comboBoxViewBirdsFiltersSupplier = new System.Windows.Forms.ComboBox();
            this.comboBoxViewBirdsFiltersPen = new System.Windows.Forms.ComboBox();
            this.labelViewBirdsFiltersInNest = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersStatus = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersInPair = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersSex = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersBirdColor = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersSupplier = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersNotes = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersTagColor = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersTagLabel = new System.Windows.Forms.Label();
            this.labelViewBirdsFiltersPen = new System.Windows.Forms.Label();
            this.listViewViewBirdsList = new System.Windows.Forms.ListView();
            this.columnHeaderBirdsListPen = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListBirdColor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListTagColor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListTagLabel = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListSex = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListDob = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListInPair = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListInNest = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListSupplier = new System.Windows.Forms.ColumnHeader();
            this.tabPageReports = new System.Windows.Forms.TabPage();
            this.buttonReportsWeeklyProduction = new System.Windows.Forms.Button();
            this.buttonReportsPairProductivity = new System.Windows.Forms.Button();
            this.tabPageAddPen = new System.Windows.Forms.TabPage();
            this.buttonAddPenCreatePen = new System.Windows.Forms.Button();
            this.buttonAddPenResetFields = new System.Windows.Forms.Button();
            this.groupBoxAddPenPen = new System.Windows.Forms.GroupBox();
            this.textBoxAddPenPenNestsNames = new System.Windows.Forms.TextBox();
            this.labelAddPenPenNestsHelp = new System.Windows.Forms.Label();
            this.checkBoxAddPenPenNestsPaired = new System.Windows.Forms.CheckBox();
            this.textBoxAddPenPenNestsTotal = new System.Windows.Forms.TextBox();
            this.buttonAddPenPenNestsAutoName = new System.Windows.Forms.Button();
            this.labelAddPenPenNests = new System.Windows.Forms.Label();
            this.textBoxAddPenPenNotes = new System.Windows.Forms.TextBox();
            this.labelAddPenPenNotes = new System.Windows.Forms.Label();
            this.textBoxAddPenPenName = new System.Windows.Forms.TextBox();
            this.labelAddPenPenName = new System.Windows.Forms.Label();
            this.tabPageAddBird = new System.Windows.Forms.TabPage();
            this.buttonAddBirdResetFields = new System.Windows.Forms.Button();
            this.buttonAddBirdCreateBird = new System.Windows.Forms.Button();
            this.groupBoxAddBirdBird = new System.Windows.Forms.GroupBox();
            this.comboBoxAddBirdBirdTagColor = new System.Windows.Forms.ComboBox();
            this.comboBoxAddBirdBirdSupplier = new System.Windows.Forms.ComboBox();
            this.comboBoxAddBirdBirdBirdColor = new System.Windows.Forms.ComboBox();
            this.dateTimePickerAddBirdBirdDob = new System.Windows.Forms.DateTimePicker();
            this.labelAddBirdBirdDob = new System.Windows.Forms.Label();
            this.radioButtonAddBirdBirdSexUnknown = new System.Windows.Forms.RadioButton();
            this.radioButtonAddBirdBirdSexFemale = new System.Windows.Forms.RadioButton();
            this.radioButtonAddBirdBirdSexMale = new System.Windows.Forms.RadioButton();
            this.textBoxAddBirdBirdTagLabel = new System.Windows.Forms.TextBox();
            this.labelAddBirdBirdSex = new System.Windows.Forms.Label();
            this.labelAddBirdBirdTagLabel = new System.Windows.Forms.Label();
            this.labelAddBirdBirdTagColor = new System.Windows.Forms.Label();
            this.labelAddBirdBirdSupplier = new System.Windows.Forms.Label();
            this.labelAddBirdBirdBirdColor = new System.Windows.Forms.Label();
            this.comboBoxAddBirdBirdPen = new System.Windows.Forms.ComboBox();
            this.labelAddBirdBirdPen = new System.Windows.Forms.Label();
            this.textBoxAddBirdBirdNotes = new System.Windows.Forms.TextBox();
            this.labelAddBirdBirdNotes = new System.Windows.Forms.Label();
            this.tabPageOptions = new System.Windows.Forms.TabPage();
            this.groupBoxOptionsProductionInputColors = new System.Windows.Forms.GroupBox();
            this.buttonOptionsProductionInputResetDataCodes = new System.Windows.Forms.Button();
            this.buttonOptionsProductionInputColorsDataCodes = new System.Windows.Forms.Button();
            this.buttonOptionsProductionInputResetNestInput = new System.Windows.Forms.Button();
            this.buttonOptionsProductionInputColorsNestInput = new System.Windows.Forms.Button();
            this.buttonOptionsProductionInputResetPenInput = new System.Windows.Forms.Button();
            this.labelOptionsProductionInputColorsDataCodes = new System.Windows.Forms.Label();
            this.buttonOptionsProductionInputColorsPenInput = new System.Windows.Forms.Button();
            this.labelOptionsProductionInputColorsNestInput = new System.Windows.Forms.Label();
            this.buttonOptionsProductionInputResetMain = new System.Windows.Forms.Button();
            this.labelOptionsProductionInputColorsPenInput = new System.Windows.Forms.Label();
            this.buttonOptionsProductionInputColorsMain = new System.Windows.Forms.Button();
            this.labelOptionsProductionInputColorsMain = new System.Windows.Forms.Label();
            this.groupBoxOptionsOverviewColors = new System.Windows.Forms.GroupBox();
            this.buttonOptionsOverviewColorsResetNestPairHistory = new System.Windows.Forms.Button();
            this.buttonOptionsOverviewColorsResetNestPair = new System.Windows.Forms.Button();
            this.labelOptionsOverviewColorsNestPairHistory = new System.Windows.Forms.Label();
            this.buttonOptionsOverviewColorsResetNest = new System.Windows.Forms.Button();
            this.labelOptionsOverviewColorsNestPair = new System.Windows.Forms.Label();
            this.buttonOptionsOverviewColorsResetTotalAllPens = new System.Windows.Forms.Button();
            this.labelOptionsOverviewColorsNest = new System.Windows.Forms.Label();
            this.buttonOptionsOverviewColorsNestPairHistory = new System.Windows.Forms.Button();
            this.buttonOptionsOverviewColorsResetPen = new System.Windows.Forms.Button();
            this.buttonOptionsOverviewColorsNestPair = new System.Windows.Forms.Button();
            this.labelOptionsOverviewColorsTotalAllPens = new System.Windows.Forms.Label();
            this.buttonOptionsOverviewColorsNest = new System.Windows.Forms.Button();
            this.buttonOptionsOverviewColorsResetMain = new System.Windows.Forms.Button();
            this.buttonOptionsOverviewColorsTotalAllPens = new System.Windows.Forms.Button();
            this.labelOptionsOverviewColorsPen = new System.Windows.Forms.Label();
            this.buttonOptionsOverviewColorsPen = new System.Windows.Forms.Button();
            this.labelOptionsOverviewColorsMain = new System.Windows.Forms.Label();
            this.buttonOptionsOverviewColorsMain = new System.Windows.Forms.Button();
            this.groupBoxOptionsBackup = new System.Windows.Forms.GroupBox();
            this.checkBoxOptionsBackupInclude = new System.Windows.Forms.CheckBox();
            this.buttonOptionsBackupMake = new System.Windows.Forms.Button();
            this.groupBoxOptionsCodes = new System.Windows.Forms.GroupBox();
            this.textBoxOptionsCodesTransferred = new System.Windows.Forms.TextBox();
            this.labelOptionsCodesTransferred = new System.Windows.Forms.Label();
            this.textBoxOptionsCodesInfertile = new System.Windows.Forms.TextBox();
            this.textBoxOptionsCodesCanker = new System.Windows.Forms.TextBox();
            this.labelOptionsCodesInfertile = new System.Windows.Forms.Label();
            this.labelOptionsCodesCanker = new System.Windows.Forms.Label();
            this.textBoxOptionsCodesRemoved = new System.Windows.Forms.TextBox();
            this.labelOptionsCodesRemoved = new System.Windows.Forms.Label();
            this.textBoxOptionsCodesMissing = new System.Windows.Forms.TextBox();
            this.labelOptionsCodesMissing = new System.Windows.Forms.Label();
            this.textBoxOptionsCodesDied = new System.Windows.Forms.TextBox();
            this.labelOptionsCodesDied = new System.Windows.Forms.Label();
            this.textBoxOptionsCodesFertile = new System.Windows.Forms.TextBox();
            this.labelOptionsCodesFertile = new System.Windows.Forms.Label();
            this.textBoxOptionsCodesHatched = new System.Windows.Forms.TextBox();
            this.labelOptionsCodesHatched = new System.Windows.Forms.Label();
            this.textBoxOptionsCodesLaid = new System.Windows.Forms.TextBox();
            this.labelOptionsCodesLaid = new System.Windows.Forms.Label();
            this.groupBoxOptionsGeneral = new System.Windows.Forms.GroupBox();
            this.comboBoxOptionsGeneralMonthNewFinancialYear = new System.Windows.Forms.ComboBox();
            this.labelOptionsGeneralMonthNewFinancialYear = new System.Windows.Forms.Label();
            this.comboBoxOptionsGeneralWeekStart = new System.Windows.Forms.ComboBox();
            this.labelOptionsGeneralWeekStart = new System.Windows.Forms.Label();
            this.labelOptionsCopyright = new System.Windows.Forms.Label();
            this.labelOptionsVersion = new System.Windows.Forms.Label();
            this.labelOptionsHeading = new System.Windows.Forms.Label();		this.toolTipMainForm = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlApp.SuspendLayout();
            this.tabPageOverview.SuspendLayout();
            this.groupBoxOverviewNest.SuspendLayout();
            this.groupBoxOverviewNestPairHistory.SuspendLayout();
            this.groupBoxOverviewNestPair.SuspendLayout();
            this.groupBoxOverviewAll.SuspendLayout();
            this.groupBoxOverviewPen.SuspendLayout();
            this.groupBoxOverviewPenInfo.SuspendLayout();
            this.tabPageViewPens.SuspendLayout();
            this.groupBoxViewPensFilters.SuspendLayout();
            this.tabPageViewBirds.SuspendLayout();
            this.groupBoxViewBirdsFilters.SuspendLayout();
            this.tabPageReports.SuspendLayout();
            this.tabPageAddPen.SuspendLayout();
            this.groupBoxAddPenPen.SuspendLayout();
            this.tabPageAddBird.SuspendLayout();
            this.groupBoxAddBirdBird.SuspendLayout();
            this.tabPageOptions.SuspendLayout();
            this.groupBoxOptionsProductionInputColors.SuspendLayout();
            this.groupBoxOptionsOverviewColors.SuspendLayout();
            this.groupBoxOptionsBackup.SuspendLayout();
            this.groupBoxOptionsCodes.SuspendLayout();
            this.groupBoxOptionsGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlApp
            // 
            this.tabControlApp.Controls.Add(this.tabPageOverview);
            this.tabControlApp.Controls.Add(this.tabPageViewPens);
            this.tabControlApp.Controls.Add(this.tabPageViewBirds);
            this.tabControlApp.Controls.Add(this.tabPageReports);
            this.tabControlApp.Controls.Add(this.tabPageAddPen);
            this.tabControlApp.Controls.Add(this.tabPageAddBird);
            this.tabControlApp.Controls.Add(this.tabPageOptions);
            this.tabControlApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlApp.Location = new System.Drawing.Point(0, 0);
            this.tabControlApp.Name = "tabControlApp";
            this.tabControlApp.SelectedIndex = 0;
            this.tabControlApp.Size = new System.Drawing.Size(1012, 644);
            this.tabControlApp.TabIndex = 0;
            // 
            // tabPageOverview
            // 
            this.tabPageOverview.AutoScroll = true;
            this.tabPageOverview.Controls.Add(this.groupBoxOverviewNest);
            this.tabPageOverview.Controls.Add(this.groupBoxOverviewAll);
            this.tabPageOverview.Controls.Add(this.groupBoxOverviewPen);
            this.tabPageOverview.Location = new System.Drawing.Point(4, 22);
            this.tabPageOverview.Name = "tabPageOverview";
            this.tabPageOverview.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOverview.Size = new System.Drawing.Size(1004, 618);
            this.tabPageOverview.TabIndex = 1;
            this.tabPageOverview.Text = "Overview";
            this.tabPageOverview.Enter += new System.EventHandler(this.tabPageOverview_Enter);
            // 
            // groupBoxOverviewNest
            // 
            this.groupBoxOverviewNest.Controls.Add(this.labelOverviewNestNotes);
            this.groupBoxOverviewNest.Controls.Add(this.textBoxOverviewNestNotes);
            this.groupBoxOverviewNest.Controls.Add(this.buttonOverviewNestEnterData);
            this.groupBoxOverviewNest.Controls.Add(this.buttonOverviewNestViewPair);
            this.groupBoxOverviewNest.Controls.Add(this.buttonOverviewNestNewPair);
            this.groupBoxOverviewNest.Controls.Add(this.groupBoxOverviewNestPairHistory);
            this.groupBoxOverviewNest.Controls.Add(this.groupBoxOverviewNestPair);
            this.groupBoxOverviewNest.Controls.Add(this.buttonOverviewNestRemovePair);
            this.groupBoxOverviewNest.Controls.Add(this.buttonOverviewNestRight);
            this.groupBoxOverviewNest.Controls.Add(this.buttonOverviewNestLeft);
            this.groupBoxOverviewNest.Controls.Add(this.comboBoxOverviewNest);
            this.groupBoxOverviewNest.Enabled = false;
            this.groupBoxOverviewNest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxOverviewNest.Location = new System.Drawing.Point(5, 340);
            this.groupBoxOverviewNest.Margin = new System.Windows.Forms.Padding(10);
            this.groupBoxOverviewNest.Name = "groupBoxOverviewNest";
            this.groupBoxOverviewNest.Size = new System.Drawing.Size(993, 275);
            this.groupBoxOverviewNest.TabIndex = 2;
            this.groupBoxOverviewNest.TabStop = false;
            this.groupBoxOverviewNest.Text = "Nest";
            // 
            // labelOverviewNestNotes
            // 
            this.labelOverviewNestNotes.AutoSize = true;
            this.labelOverviewNestNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelOverviewNestNotes.Location = new System.Drawing.Point(9, 104);
            this.labelOverviewNestNotes.Name = "labelOverviewNestNotes";
            this.labelOverviewNestNotes.Size = new System.Drawing.Size(38, 13);
            this.labelOverviewNestNotes.TabIndex = 7;
            this.labelOverviewNestNotes.Text = "Notes:";
            // 
            // textBoxOverviewNestNotes
            // 
            this.textBoxOverviewNestNotes.AcceptsReturn = true;
            this.textBoxOverviewNestNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBoxOverviewNestNotes.Location = new System.Drawing.Point(9, 120);
            this.textBoxOverviewNestNotes.Multiline = true;
            this.textBoxOverviewNestNotes.Name = "textBoxOverviewNestNotes";
            this.textBoxOverviewNestNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxOverviewNestNotes.Size = new System.Drawing.Size(209, 144);
            this.textBoxOverviewNestNotes.TabIndex = 8;
            this.textBoxOverviewNestNotes.Validated += new System.EventHandler(this.textBoxOverviewNestNotes_Validated);
            // 
            // buttonOverviewNestEnterData
            // 
            this.buttonOverviewNestEnterData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonOverviewNestEnterData.Location = new System.Drawing.Point(12, 48);
            this.buttonOverviewNestEnterData.Name = "buttonOverviewNestEnterData";
            this.buttonOverviewNestEnterData.Size = new System.Drawing.Size(100, 23);
            this.buttonOverviewNestEnterData.TabIndex = 3;
            this.buttonOverviewNestEnterData.Text = "Enter Nest Data";
            this.buttonOverviewNestEnterData.UseVisualStyleBackColor = true;
            this.buttonOverviewNestEnterData.Click += new System.EventHandler(this.buttonOverviewNestEnterData_Click);
            // 
            // buttonOverviewNestViewPair
            // 
            this.buttonOverviewNestViewPair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonOverviewNestViewPair.Location = new System.Drawing.Point(118, 48);
            this.buttonOverviewNestViewPair.Name = "buttonOverviewNestViewPair";
            this.buttonOverviewNestViewPair.Size = new System.Drawing.Size(100, 23);
            this.buttonOverviewNestViewPair.TabIndex = 4;
            this.buttonOverviewNestViewPair.Text = "View Pair";
            this.buttonOverviewNestViewPair.UseVisualStyleBackColor = true;
            this.buttonOverviewNestViewPair.Click += new System.EventHandler(this.buttonOverviewNestViewPair_Click);
            // 
            // buttonOverviewNestNewPair
            // 
            this.buttonOverviewNestNewPair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonOverviewNestNewPair.Location = new System.Drawing.Point(12, 77);
            this.buttonOverviewNestNewPair.Name = "buttonOverviewNestNewPair";
            this.buttonOverviewNestNewPair.Size = new System.Drawing.Size(100, 23);
            this.buttonOverviewNestNewPair.TabIndex = 5;
            this.buttonOverviewNestNewPair.Text = "New Pair";
            this.buttonOverviewNestNewPair.UseVisualStyleBackColor = true;
            this.buttonOverviewNestNewPair.Click += new System.EventHandler(this.buttonOverviewNestNewPair_Click);
            // 
            // groupBoxOverviewNestPairHistory
            // 
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryHeadingStart);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryHeadingYear);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryHeadingWeek);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.buttonOverviewNestPairHistoryYearRight);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.buttonOverviewNestPairHistoryYearLeft);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.comboBoxOverviewNestPairHistoryYear);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryYearCanker);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryStartCanker);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryWeekCanker);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryCanker);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryYearDied);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryStartDied);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryWeekDied);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryDied);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryYearRemoved);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryStartRemoved);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryWeekRemoved);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryRemoved);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryYearMissing);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryStartMissing);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryWeekMissing);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryMissing);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryYearInfertile);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryStartInfertile);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryWeekInfertile);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryInfertile);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryYearFertile);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryStartFertile);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryWeekFertile);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryFertile);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryYearHatchings);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryStartHatchings);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryWeekHatchings);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryHatchings);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryYearLaid);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryStartDate);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryStartLaid);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.textBoxOverviewNestPairHistoryWeekLaid);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.buttonOverviewNestPairHistoryWeekRight);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.labelOverviewNestPairHistoryLaid);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.buttonOverviewNestPairHistoryWeekLeft);
            this.groupBoxOverviewNestPairHistory.Controls.Add(this.comboBoxOverviewNestPairHistoryWeek);
            this.groupBoxOverviewNestPairHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxOverviewNestPairHistory.Location = new System.Drawing.Point(529, 14);
            this.groupBoxOverviewNestPairHistory.Margin = new System.Windows.Forms.Padding(10);
            this.groupBoxOverviewNestPairHistory.Name = "groupBoxOverviewNestPairHistory";
            this.groupBoxOverviewNestPairHistory.Size = new System.Drawing.Size(452, 253);
            this.groupBoxOverviewNestPairHistory.TabIndex = 10;
            this.groupBoxOverviewNestPairHistory.TabStop = false;
            this.groupBoxOverviewNestPairHistory.Text = "Pair History";
            // 
            // labelOverviewNestPairHistoryHeadingStart
            // 
            this.labelOverviewNestPairHistoryHeadingStart.AutoSize = true;
            this.labelOverviewNestPairHistoryHeadingStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.labelOverviewNestPairHistoryHeadingStart.Location = new System.Drawing.Point(355, 16);
            this.labelOverviewNestPairHistoryHeadingStart.Name = "labelOverviewNestPairHistoryHeadingStart";
            this.labelOverviewNestPairHistoryHeadingStart.Size = new System.Drawing.Size(86, 13);
            this.labelOverviewNestPairHistoryHeadingStart.TabIndex = 2;
            this.labelOverviewNestPairHistoryHeadingStart.Text = "Total Since Start";
            // 
            // labelOverviewNestPairHistoryHeadingYear
            // 
            this.labelOverviewNestPairHistoryHeadingYear.AutoSize = true;
            this.labelOverviewNestPairHistoryHeadingYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.labelOverviewNestPairHistoryHeadingYear.Location = new System.Drawing.Point(231, 16);
            this.labelOverviewNestPairHistoryHeadingYear.Name = "labelOverviewNestPairHistoryHeadingYear";
            this.labelOverviewNestPairHistoryHeadingYear.Size = new System.Drawing.Size(74, 13);
            this.labelOverviewNestPairHistoryHeadingYear.TabIndex = 1;
            this.labelOverviewNestPairHistoryHeadingYear.Text = "Total For Year";
            // 
            // labelOverviewNestPairHistoryHeadingWeek
            // 
            this.labelOverviewNestPairHistoryHeadingWeek.AutoSize = true;
            this.labelOverviewNestPairHistoryHeadingWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.labelOverviewNestPairHistoryHeadingWeek.Location = new System.Drawing.Point(88, 16);
            this.labelOverviewNestPairHistoryHeadingWeek.Name = "labelOverviewNestPairHistoryHeadingWeek";
            this.labelOverviewNestPairHistoryHeadingWeek.Size = new System.Drawing.Size(72, 13);
            this.labelOverviewNestPairHistoryHeadingWeek.TabIndex = 0;
            this.labelOverviewNestPairHistoryHeadingWeek.Text = "Week Ending";
            // 
            // buttonOverviewNestPairHistoryYearRight
            // 
            this.buttonOverviewNestPairHistoryYearRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonOverviewNestPairHistoryYearRight.Location = new System.Drawing.Point(331, 32);
            this.buttonOverviewNestPairHistoryYearRight.Name = "buttonOverviewNestPairHistoryYearRight";
            this.buttonOverviewNestPairHistoryYearRight.Size = new System.Drawing.Size(16, 23);
            this.buttonOverviewNestPairHistoryYearRight.TabIndex = 8;
            this.buttonOverviewNestPairHistoryYearRight.Text = ">";
            this.buttonOverviewNestPairHistoryYearRight.UseVisualStyleBackColor = true;
            this.buttonOverviewNestPairHistoryYearRight.Click += new System.EventHandler(this.buttonOverviewNestPairHistoryYearRight_Click);
            // 
            // buttonOverviewNestPairHistoryYearLeft
            // 
            this.buttonOverviewNestPairHistoryYearLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonOverviewNestPairHistoryYearLeft.Location = new System.Drawing.Point(315, 32);
            this.buttonOverviewNestPairHistoryYearLeft.Name = "buttonOverviewNestPairHistoryYearLeft";
            this.buttonOverviewNestPairHistoryYearLeft.Size = new System.Drawing.Size(16, 23);
            this.buttonOverviewNestPairHistoryYearLeft.TabIndex = 7;
            this.buttonOverviewNestPairHistoryYearLeft.Text = "<";
            this.buttonOverviewNestPairHistoryYearLeft.UseVisualStyleBackColor = true;
            this.buttonOverviewNestPairHistoryYearLeft.Click += new System.EventHandler(this.buttonOverviewNestPairHistoryYearLeft_Click);
            // 
            // comboBoxOverviewNestPairHistoryYear
            // 
            this.comboBoxOverviewNestPairHistoryYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOverviewNestPairHistoryYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.comboBoxOverviewNestPairHistoryYear.FormattingEnabled = true;
            this.comboBoxOverviewNestPairHistoryYear.Location = new System.Drawing.Point(223, 33);
            this.comboBoxOverviewNestPairHistoryYear.MaxDropDownItems = 20;
            this.comboBoxOverviewNestPairHistoryYear.Name = "comboBoxOverviewNestPairHistoryYear";
            this.comboBoxOverviewNestPairHistoryYear.Size = new System.Drawing.Size(90, 21);
            this.comboBoxOverviewNestPairHistoryYear.TabIndex = 6;
            this.comboBoxOverviewNestPairHistoryYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverviewNestPairHistoryYear_SelectedIndexChanged);
            // 
            // textBoxOverviewNestPairHistoryYearCanker
            // 
            this.textBoxOverviewNestPairHistoryYearCanker.Location = new System.Drawing.Point(223, 225);
            this.textBoxOverviewNestPairHistoryYearCanker.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryYearCanker.Name = "textBoxOverviewNestPairHistoryYearCanker";
            this.textBoxOverviewNestPairHistoryYearCanker.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryYearCanker.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryYearCanker.TabIndex = 40;
            this.textBoxOverviewNestPairHistoryYearCanker.TabStop = false;
            this.textBoxOverviewNestPairHistoryYearCanker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryStartCanker
            // 
            this.textBoxOverviewNestPairHistoryStartCanker.Location = new System.Drawing.Point(358, 226);
            this.textBoxOverviewNestPairHistoryStartCanker.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryStartCanker.Name = "textBoxOverviewNestPairHistoryStartCanker";
            this.textBoxOverviewNestPairHistoryStartCanker.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryStartCanker.Size = new System.Drawing.Size(81, 20);
            this.textBoxOverviewNestPairHistoryStartCanker.TabIndex = 41;
            this.textBoxOverviewNestPairHistoryStartCanker.TabStop = false;
            this.textBoxOverviewNestPairHistoryStartCanker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryWeekCanker
            // 
            this.textBoxOverviewNestPairHistoryWeekCanker.Location = new System.Drawing.Point(79, 225);
            this.textBoxOverviewNestPairHistoryWeekCanker.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryWeekCanker.Name = "textBoxOverviewNestPairHistoryWeekCanker";
            this.textBoxOverviewNestPairHistoryWeekCanker.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryWeekCanker.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryWeekCanker.TabIndex = 39;
            this.textBoxOverviewNestPairHistoryWeekCanker.TabStop = false;
            this.textBoxOverviewNestPairHistoryWeekCanker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewNestPairHistoryCanker
            // 
            this.labelOverviewNestPairHistoryCanker.AutoSize = true;
            this.labelOverviewNestPairHistoryCanker.Location = new System.Drawing.Point(10, 228);
            this.labelOverviewNestPairHistoryCanker.Name = "labelOverviewNestPairHistoryCanker";
            this.labelOverviewNestPairHistoryCanker.Size = new System.Drawing.Size(44, 13);
            this.labelOverviewNestPairHistoryCanker.TabIndex = 38;
            this.labelOverviewNestPairHistoryCanker.Text = "Canker:";
            // 
            // textBoxOverviewNestPairHistoryYearDied
            // 
            this.textBoxOverviewNestPairHistoryYearDied.Location = new System.Drawing.Point(223, 201);
            this.textBoxOverviewNestPairHistoryYearDied.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryYearDied.Name = "textBoxOverviewNestPairHistoryYearDied";
            this.textBoxOverviewNestPairHistoryYearDied.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryYearDied.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryYearDied.TabIndex = 36;
            this.textBoxOverviewNestPairHistoryYearDied.TabStop = false;
            this.textBoxOverviewNestPairHistoryYearDied.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryStartDied
            // 
            this.textBoxOverviewNestPairHistoryStartDied.Location = new System.Drawing.Point(358, 202);
            this.textBoxOverviewNestPairHistoryStartDied.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryStartDied.Name = "textBoxOverviewNestPairHistoryStartDied";
            this.textBoxOverviewNestPairHistoryStartDied.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryStartDied.Size = new System.Drawing.Size(81, 20);
            this.textBoxOverviewNestPairHistoryStartDied.TabIndex = 37;
            this.textBoxOverviewNestPairHistoryStartDied.TabStop = false;
            this.textBoxOverviewNestPairHistoryStartDied.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryWeekDied
            // 
            this.textBoxOverviewNestPairHistoryWeekDied.Location = new System.Drawing.Point(79, 201);
            this.textBoxOverviewNestPairHistoryWeekDied.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryWeekDied.Name = "textBoxOverviewNestPairHistoryWeekDied";
            this.textBoxOverviewNestPairHistoryWeekDied.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryWeekDied.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryWeekDied.TabIndex = 35;
            this.textBoxOverviewNestPairHistoryWeekDied.TabStop = false;
            this.textBoxOverviewNestPairHistoryWeekDied.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewNestPairHistoryDied
            // 
            this.labelOverviewNestPairHistoryDied.AutoSize = true;
            this.labelOverviewNestPairHistoryDied.Location = new System.Drawing.Point(10, 204);
            this.labelOverviewNestPairHistoryDied.Name = "labelOverviewNestPairHistoryDied";
            this.labelOverviewNestPairHistoryDied.Size = new System.Drawing.Size(32, 13);
            this.labelOverviewNestPairHistoryDied.TabIndex = 34;
            this.labelOverviewNestPairHistoryDied.Text = "Died:";
            // 
            // textBoxOverviewNestPairHistoryYearRemoved
            // 
            this.textBoxOverviewNestPairHistoryYearRemoved.Location = new System.Drawing.Point(223, 177);
            this.textBoxOverviewNestPairHistoryYearRemoved.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryYearRemoved.Name = "textBoxOverviewNestPairHistoryYearRemoved";
            this.textBoxOverviewNestPairHistoryYearRemoved.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryYearRemoved.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryYearRemoved.TabIndex = 32;
            this.textBoxOverviewNestPairHistoryYearRemoved.TabStop = false;
            this.textBoxOverviewNestPairHistoryYearRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryStartRemoved
            // 
            this.textBoxOverviewNestPairHistoryStartRemoved.Location = new System.Drawing.Point(358, 178);
            this.textBoxOverviewNestPairHistoryStartRemoved.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryStartRemoved.Name = "textBoxOverviewNestPairHistoryStartRemoved";
            this.textBoxOverviewNestPairHistoryStartRemoved.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryStartRemoved.Size = new System.Drawing.Size(81, 20);
            this.textBoxOverviewNestPairHistoryStartRemoved.TabIndex = 33;
            this.textBoxOverviewNestPairHistoryStartRemoved.TabStop = false;
            this.textBoxOverviewNestPairHistoryStartRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryWeekRemoved
            // 
            this.textBoxOverviewNestPairHistoryWeekRemoved.Location = new System.Drawing.Point(79, 177);
            this.textBoxOverviewNestPairHistoryWeekRemoved.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryWeekRemoved.Name = "textBoxOverviewNestPairHistoryWeekRemoved";
            this.textBoxOverviewNestPairHistoryWeekRemoved.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryWeekRemoved.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryWeekRemoved.TabIndex = 31;
            this.textBoxOverviewNestPairHistoryWeekRemoved.TabStop = false;
            this.textBoxOverviewNestPairHistoryWeekRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewNestPairHistoryRemoved
            // 
            this.labelOverviewNestPairHistoryRemoved.AutoSize = true;
            this.labelOverviewNestPairHistoryRemoved.Location = new System.Drawing.Point(10, 180);
            this.labelOverviewNestPairHistoryRemoved.Name = "labelOverviewNestPairHistoryRemoved";
            this.labelOverviewNestPairHistoryRemoved.Size = new System.Drawing.Size(56, 13);
            this.labelOverviewNestPairHistoryRemoved.TabIndex = 30;
            this.labelOverviewNestPairHistoryRemoved.Text = "Removed:";
            // 
            // textBoxOverviewNestPairHistoryYearMissing
            // 
            this.textBoxOverviewNestPairHistoryYearMissing.Location = new System.Drawing.Point(223, 153);
            this.textBoxOverviewNestPairHistoryYearMissing.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryYearMissing.Name = "textBoxOverviewNestPairHistoryYearMissing";
            this.textBoxOverviewNestPairHistoryYearMissing.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryYearMissing.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryYearMissing.TabIndex = 28;
            this.textBoxOverviewNestPairHistoryYearMissing.TabStop = false;
            this.textBoxOverviewNestPairHistoryYearMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryStartMissing
            // 
            this.textBoxOverviewNestPairHistoryStartMissing.Location = new System.Drawing.Point(358, 154);
            this.textBoxOverviewNestPairHistoryStartMissing.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryStartMissing.Name = "textBoxOverviewNestPairHistoryStartMissing";
            this.textBoxOverviewNestPairHistoryStartMissing.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryStartMissing.Size = new System.Drawing.Size(81, 20);
            this.textBoxOverviewNestPairHistoryStartMissing.TabIndex = 29;
            this.textBoxOverviewNestPairHistoryStartMissing.TabStop = false;
            this.textBoxOverviewNestPairHistoryStartMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryWeekMissing
            // 
            this.textBoxOverviewNestPairHistoryWeekMissing.Location = new System.Drawing.Point(79, 153);
            this.textBoxOverviewNestPairHistoryWeekMissing.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryWeekMissing.Name = "textBoxOverviewNestPairHistoryWeekMissing";
            this.textBoxOverviewNestPairHistoryWeekMissing.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryWeekMissing.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryWeekMissing.TabIndex = 27;
            this.textBoxOverviewNestPairHistoryWeekMissing.TabStop = false;
            this.textBoxOverviewNestPairHistoryWeekMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewNestPairHistoryMissing
            // 
            this.labelOverviewNestPairHistoryMissing.AutoSize = true;
            this.labelOverviewNestPairHistoryMissing.Location = new System.Drawing.Point(10, 156);
            this.labelOverviewNestPairHistoryMissing.Name = "labelOverviewNestPairHistoryMissing";
            this.labelOverviewNestPairHistoryMissing.Size = new System.Drawing.Size(45, 13);
            this.labelOverviewNestPairHistoryMissing.TabIndex = 26;
            this.labelOverviewNestPairHistoryMissing.Text = "Missing:";
            // 
            // textBoxOverviewNestPairHistoryYearInfertile
            // 
            this.textBoxOverviewNestPairHistoryYearInfertile.Location = new System.Drawing.Point(223, 129);
            this.textBoxOverviewNestPairHistoryYearInfertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryYearInfertile.Name = "textBoxOverviewNestPairHistoryYearInfertile";
            this.textBoxOverviewNestPairHistoryYearInfertile.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryYearInfertile.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryYearInfertile.TabIndex = 24;
            this.textBoxOverviewNestPairHistoryYearInfertile.TabStop = false;
            this.textBoxOverviewNestPairHistoryYearInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryStartInfertile
            // 
            this.textBoxOverviewNestPairHistoryStartInfertile.Location = new System.Drawing.Point(358, 130);
            this.textBoxOverviewNestPairHistoryStartInfertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryStartInfertile.Name = "textBoxOverviewNestPairHistoryStartInfertile";
            this.textBoxOverviewNestPairHistoryStartInfertile.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryStartInfertile.Size = new System.Drawing.Size(81, 20);
            this.textBoxOverviewNestPairHistoryStartInfertile.TabIndex = 25;
            this.textBoxOverviewNestPairHistoryStartInfertile.TabStop = false;
            this.textBoxOverviewNestPairHistoryStartInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryWeekInfertile
            // 
            this.textBoxOverviewNestPairHistoryWeekInfertile.Location = new System.Drawing.Point(79, 129);
            this.textBoxOverviewNestPairHistoryWeekInfertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryWeekInfertile.Name = "textBoxOverviewNestPairHistoryWeekInfertile";
            this.textBoxOverviewNestPairHistoryWeekInfertile.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryWeekInfertile.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryWeekInfertile.TabIndex = 23;
            this.textBoxOverviewNestPairHistoryWeekInfertile.TabStop = false;
            this.textBoxOverviewNestPairHistoryWeekInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewNestPairHistoryInfertile
            // 
            this.labelOverviewNestPairHistoryInfertile.AutoSize = true;
            this.labelOverviewNestPairHistoryInfertile.Location = new System.Drawing.Point(10, 132);
            this.labelOverviewNestPairHistoryInfertile.Name = "labelOverviewNestPairHistoryInfertile";
            this.labelOverviewNestPairHistoryInfertile.Size = new System.Drawing.Size(44, 13);
            this.labelOverviewNestPairHistoryInfertile.TabIndex = 22;
            this.labelOverviewNestPairHistoryInfertile.Text = "Infertile:";
            // 
            // textBoxOverviewNestPairHistoryYearFertile
            // 
            this.textBoxOverviewNestPairHistoryYearFertile.Location = new System.Drawing.Point(223, 105);
            this.textBoxOverviewNestPairHistoryYearFertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryYearFertile.Name = "textBoxOverviewNestPairHistoryYearFertile";
            this.textBoxOverviewNestPairHistoryYearFertile.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryYearFertile.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewNestPairHistoryYearFertile.TabIndex = 20;
            this.textBoxOverviewNestPairHistoryYearFertile.TabStop = false;
            this.textBoxOverviewNestPairHistoryYearFertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryStartFertile
            // 
            this.textBoxOverviewNestPairHistoryStartFertile.Location = new System.Drawing.Point(358, 106);
            this.textBoxOverviewNestPairHistoryStartFertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryStartFertile.Name = "textBoxOverviewNestPairHistoryStartFertile";
            this.textBoxOverviewNestPairHistoryStartFertile.ReadOnly = true;
            this.textBoxOverviewNestPairHistoryStartFertile.Size = new System.Drawing.Size(81, 20);
            this.textBoxOverviewNestPairHistoryStartFertile.TabIndex = 21;
            this.textBoxOverviewNestPairHistoryStartFertile.TabStop = false;
            this.textBoxOverviewNestPairHistoryStartFertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewNestPairHistoryWeekFertile
            // 
            this.textBoxOverviewNestPairHistoryWeekFertile.Location = new System.Drawing.Point(79, 105);
            this.textBoxOverviewNestPairHistoryWeekFertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewNestPairHistoryWeekFertile.Name = "textBoxOverviewNestPairHistoryWeekFertile";
            this.textBoxOverviewNestPairHistoryWeekFertile.ReadOnly = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
