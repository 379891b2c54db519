namespace Virtual_Trainer_1._0
{
    partial class VirtualTrainer
    {
        public VirtualTrainer()
        {
            int bi_count = 0, fo_count = 0, ex_count = 0, wo_count = 0, do_count = 0;
            int bi_config_count = 0, wo_chg_count = 0, do_chg_count = 0;

            InitializeComponent();

            CheckAllFiles(ref bi_count, ref fo_count, ref ex_count, ref wo_count, ref do_count, ref bi_config_count, ref wo_chg_count, ref do_chg_count);
            Read_BI_Config_File();
            LoadFoodUnits();
            LoadExerciseEquipment();
            InitializeComboBoxes();
            LoadBasicInformationTab(ref bi_count);
            LoadFoodTab(ref fo_count);
            LoadExerciseTab(ref ex_count);
            LoadWorkoutTab(ref wo_count);
            LoadDietTab(ref do_count);
            TLC_SetDefaultValues();
            BetaCode();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.VT_TabControl = new System.Windows.Forms.TabControl();
            this.BI = new System.Windows.Forms.TabPage();
            this.BasicInfoDateLabel = new System.Windows.Forms.Label();
            this.BI_MeasureDate_DatePicker = new System.Windows.Forms.DateTimePicker();
            this.BI_Save_Button = new System.Windows.Forms.Button();
            this.BI_Units_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_English_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_Metric_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_Gender_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_Male_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_Female_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_Birthdate_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_Birthdate_DatePicker = new System.Windows.Forms.DateTimePicker();
            this.BI_HtWtEnglish_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_Inches_Label = new System.Windows.Forms.Label();
            this.BI_Inches_TextBox = new System.Windows.Forms.TextBox();
            this.BI_Pounds_Label = new System.Windows.Forms.Label();
            this.BI_LBS_TextBox = new System.Windows.Forms.TextBox();
            this.BI_HtWtMetric_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_Meters_Label = new System.Windows.Forms.Label();
            this.BI_Meters_TextBox = new System.Windows.Forms.TextBox();
            this.BI_Kilograms_Label = new System.Windows.Forms.Label();
            this.BI_KG_TextBox = new System.Windows.Forms.TextBox();
            this.BI_Bodyfat_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_LT14_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_1420_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_2028_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_GT28_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_ActivityLevel_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_VeryLight_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_Light_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_Moderate_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_Heavy_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_VeryHeavy_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_DietRatio_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_123_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_124_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_CustomDiet_RadioButton = new System.Windows.Forms.RadioButton();
            this.BI_CustomDietRatio_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_Fat_Label = new System.Windows.Forms.Label();
            this.BI_Fat_TextBox = new System.Windows.Forms.TextBox();
            this.BI_Protein_Label = new System.Windows.Forms.Label();
            this.BI_Protein_TextBox = new System.Windows.Forms.TextBox();
            this.BI_Carbs_Label = new System.Windows.Forms.Label();
            this.BI_Carbs_TextBox = new System.Windows.Forms.TextBox();
            this.BI_JointMeasurements_GroupBox = new System.Windows.Forms.GroupBox();
            this.BI_Joints_Label = new System.Windows.Forms.Label();
            this.BI_Skull_Label = new System.Windows.Forms.Label();
            this.BI_Skull_TextBox = new System.Windows.Forms.TextBox();
            this.BI_SkullUnits_Label = new System.Windows.Forms.Label();
            this.BI_Knee_Label = new System.Windows.Forms.Label();
            this.BI_Knee_TextBox = new System.Windows.Forms.TextBox();
            this.BI_KneeUnits_Label = new System.Windows.Forms.Label();
            this.BI_Hips_Label = new System.Windows.Forms.Label();
            this.BI_Hips_TextBox = new System.Windows.Forms.TextBox();
            this.BI_HipsUnits_Label = new System.Windows.Forms.Label();
            this.BI_Ankle_Label = new System.Windows.Forms.Label();
            this.BI_Ankle_TextBox = new System.Windows.Forms.TextBox();
            this.BI_AnkleUnits_Label = new System.Windows.Forms.Label();
            this.BI_Wrist_Label = new System.Windows.Forms.Label();
            this.BI_Wrist_TextBox = new System.Windows.Forms.TextBox();
            this.BI_WristUnits_Label = new System.Windows.Forms.Label();
            this.BI_CurrentMeasures_Label = new System.Windows.Forms.Label();
            this.BI_Neck_Label = new System.Windows.Forms.Label();
            this.BI_Neck_TextBox = new System.Windows.Forms.TextBox();
            this.BI_NeckUnits_Label = new System.Windows.Forms.Label();
            this.BI_Chest_Label = new System.Windows.Forms.Label();
            this.BI_Chest_TextBox = new System.Windows.Forms.TextBox();
            this.BI_ChestUnits_Label = new System.Windows.Forms.Label();
            this.BI_UpperArm_Label = new System.Windows.Forms.Label();
            this.BI_Arm_TextBox = new System.Windows.Forms.TextBox();
            this.BI_UpperArmUnits_Label = new System.Windows.Forms.Label();
            this.BI_Waist_Label = new System.Windows.Forms.Label();
            this.BI_Waist_TextBox = new System.Windows.Forms.TextBox();
            this.BI_WaistUnits_Label = new System.Windows.Forms.Label();
            this.BI_Thigh_Label = new System.Windows.Forms.Label();
            this.BI_Thigh_TextBox = new System.Windows.Forms.TextBox();
            this.BI_ThighUnits_Label = new System.Windows.Forms.Label();
            this.BI_Calf_Label = new System.Windows.Forms.Label();
            this.BI_Calf_TextBox = new System.Windows.Forms.TextBox();
            this.BI_CalfUnits_Label = new System.Windows.Forms.Label();
            this.TLC = new System.Windows.Forms.TabPage();
            this.TLC_MaxTrain_GroupBox = new System.Windows.Forms.GroupBox();
            this.TLC_Weight_Label = new System.Windows.Forms.Label();
            this.TLC_Weight_TextBox = new System.Windows.Forms.TextBox();
            this.TLC_Reps_Label = new System.Windows.Forms.Label();
            this.TLC_Reps_ComboBox = new System.Windows.Forms.ComboBox();
            this.TLC_Calculate_Button = new System.Windows.Forms.Button();
            this.TLC_1RM_Label = new System.Windows.Forms.Label();
            this.TLC_1RMvalue_Label = new System.Windows.Forms.Label();
            this.TLC_LowBound_Label = new System.Windows.Forms.Label();
            this.TLC_LowBoundValue_Label = new System.Windows.Forms.Label();
            this.TLC_UpperBound_Label = new System.Windows.Forms.Label();
            this.TLC_UpperBoundValue_Label = new System.Windows.Forms.Label();
            this.TLC_TrainingGoals_GroupBox = new System.Windows.Forms.GroupBox();
            this.TLC_MaxStrength_RadioButton = new System.Windows.Forms.RadioButton();
            this.TLC_MuscleGrowth_RadioButton = new System.Windows.Forms.RadioButton();
            this.TLC_MuscleEndurance_RadioButton = new System.Windows.Forms.RadioButton();
            this.STATS = new System.Windows.Forms.TabPage();
            this.SR_LastSaveDate_Label = new System.Windows.Forms.Label();
            this.SR_LastSaveDateText_Label = new System.Windows.Forms.Label();
            this.SR_TDCE_Label = new System.Windows.Forms.Label();
            this.SR_TDCEText_Label = new System.Windows.Forms.Label();
            this.SR_TDCEUnits_Label = new System.Windows.Forms.Label();
            this.SR_LowCal_Label = new System.Windows.Forms.Label();
            this.SR_LowCalText_Label = new System.Windows.Forms.Label();
            this.SR_LowCalUnits_Label = new System.Windows.Forms.Label();
            this.SR_HighCal_Label = new System.Windows.Forms.Label();
            this.SR_HighCalText_Label = new System.Windows.Forms.Label();
            this.SR_HighCalUnits_Label = new System.Windows.Forms.Label();
            this.SR_Carbohydrates_Label = new System.Windows.Forms.Label();
            this.SR_CarbLow_Label = new System.Windows.Forms.Label();
            this.SR_CarbLowText_Label = new System.Windows.Forms.Label();
            this.SR_CarbLowUnits_Label = new System.Windows.Forms.Label();
            this.SR_CarbHigh_Label = new System.Windows.Forms.Label();
            this.SR_CarbHighText_Label = new System.Windows.Forms.Label();
            this.SR_CarbHighUnits_Label = new System.Windows.Forms.Label();
            this.SR_Protein_Label = new System.Windows.Forms.Label();
            this.SR_ProLow_Label = new System.Windows.Forms.Label();
            this.SR_ProLowText_Label = new System.Windows.Forms.Label();
            this.SR_ProLowUnits_Label = new System.Windows.Forms.Label();
            this.SR_ProHigh_Label = new System.Windows.Forms.Label();
            this.SR_ProHighText_Label = new System.Windows.Forms.Label();
            this.SR_ProHighUnits_Label = new System.Windows.Forms.Label();
            this.SR_Fats_Label = new System.Windows.Forms.Label();
            this.SR_FatsLow_Label = new System.Windows.Forms.Label();
            this.SR_FatsLowText_Label = new System.Windows.Forms.Label();
            this.SR_FatsLowUnits_Label = new System.Windows.Forms.Label();
            this.SR_FatsHigh_Label = new System.Windows.Forms.Label();
            this.SR_FatsHighText_Label = new System.Windows.Forms.Label();
            this.SR_FatsHighUnits_Label = new System.Windows.Forms.Label();
            this.SR_BMI_Label = new System.Windows.Forms.Label();
            this.SR_BMIText_Label = new System.Windows.Forms.Label();
            this.SR_BMICat_Label = new System.Windows.Forms.Label();
            this.SR_MaxHeartRate_Label = new System.Windows.Forms.Label();
            this.SR_MaxHeartRateText_Label = new System.Windows.Forms.Label();
            this.SR_Current_Label = new System.Windows.Forms.Label();
            this.SR_Ideal_Label = new System.Windows.Forms.Label();
            this.SR_Neck_Label = new System.Windows.Forms.Label();
            this.SR_NeckCurrent_Label = new System.Windows.Forms.Label();
            this.SR_NeckIdeal_Label = new System.Windows.Forms.Label();
            this.SR_Chest_Label = new System.Windows.Forms.Label();
            this.SR_ChestCurrent_Label = new System.Windows.Forms.Label();
            this.SR_ChestIdeal_Label = new System.Windows.Forms.Label();
            this.SR_UpperArm_Label = new System.Windows.Forms.Label();
            this.SR_ArmCurrent_Label = new System.Windows.Forms.Label();
            this.SR_ArmIdeal_Label = new System.Windows.Forms.Label();
            this.SR_Waist_Label = new System.Windows.Forms.Label();
            this.SR_WaistCurrent_Label = new System.Windows.Forms.Label();
            this.SR_WaistIdeal_Label = new System.Windows.Forms.Label();
            this.SR_Thigh_Label = new System.Windows.Forms.Label();
            this.SR_ThighCurrent_Label = new System.Windows.Forms.Label();
            this.SR_ThighIdeal_Label = new System.Windows.Forms.Label();
            this.SR_Calf_Label = new System.Windows.Forms.Label();
            this.SR_CalfCurrent_Label = new System.Windows.Forms.Label();
            this.SR_CalfIdeal_Label = new System.Windows.Forms.Label();
            this.DIETLOG = new System.Windows.Forms.TabPage();
            this.DO_DateTime_GroupBox = new System.Windows.Forms.GroupBox();
            this.DO_Date_Label = new System.Windows.Forms.Label();
            this.DO_ConsumeDate_DTP = new System.Windows.Forms.DateTimePicker();
            this.DO_MealTime_Label = new System.Windows.Forms.Label();
            this.DO_MealHr_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_HrMinSep_Label = new System.Windows.Forms.Label();
            this.DO_MealMin_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_MinSecSep_Label = new System.Windows.Forms.Label();
            this.DO_MealSec_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_Info_GroupBox = new System.Windows.Forms.GroupBox();
            this.DO_Meal_Label = new System.Windows.Forms.Label();
            this.DO_Meal_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_Food_Label = new System.Windows.Forms.Label();
            this.DO_Food_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_Servings_Label = new System.Windows.Forms.Label();
            this.DO_Servings_TextBox = new System.Windows.Forms.TextBox();
            this.DO_ServingSize_Label = new System.Windows.Forms.Label();
            this.DO_ServingSizeNumber_Label = new System.Windows.Forms.Label();
            this.DO_ServingSizeUnits_Label = new System.Windows.Forms.Label();
            this.DO_Action_GroupBox = new System.Windows.Forms.GroupBox();
            this.DO_Add_RadioButton = new System.Windows.Forms.RadioButton();
            this.DO_Edit_RadioButton = new System.Windows.Forms.RadioButton();
            this.DO_Edit_Label = new System.Windows.Forms.Label();
            this.DO_Edit_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_Insert_RadioButton = new System.Windows.Forms.RadioButton();
            this.DO_Insert_Label = new System.Windows.Forms.Label();
            this.DO_Insert_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_Delete_RadioButton = new System.Windows.Forms.RadioButton();
            this.DO_Delete_Label = new System.Windows.Forms.Label();
            this.DO_Delete_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_Swap_RadioButton = new System.Windows.Forms.RadioButton();
            this.DO_Swap1_Label = new System.Windows.Forms.Label();
            this.DO_Swap1_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_Swap2_Label = new System.Windows.Forms.Label();
            this.DO_Swap2_ComboBox = new System.Windows.Forms.ComboBox();
            this.DO_Submit_Button = new System.Windows.Forms.Button();
            this.DO_DataGridView = new System.Windows.Forms.DataGridView();
            this.DO_Save_Button = new System.Windows.Forms.Button();
            this.DO_Message_TextBox = new System.Windows.Forms.TextBox();
            this.EXERCISELOG = new System.Windows.Forms.TabPage();
            this.WO_DateTime_GroupBox = new System.Windows.Forms.GroupBox();
            this.WO_Date_Label = new System.Windows.Forms.Label();
            this.WO_PerfDate_DTP = new System.Windows.Forms.DateTimePicker();
            this.WO_WorkoutNumber_Label = new System.Windows.Forms.Label();
            this.WO_WorkoutNumber_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_BeginTime_Label = new System.Windows.Forms.Label();
            this.WO_BeginHR_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_BeginHRMinSep_Label = new System.Windows.Forms.Label();
            this.WO_BeginMin_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_BeginMinSecSep_Label = new System.Windows.Forms.Label();
            this.WO_BeginSec_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_EndTime_Label = new System.Windows.Forms.Label();
            this.WO_EndHR_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_EndHRMinSep_Label = new System.Windows.Forms.Label();
            this.WO_EndMin_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_EndMinSecSep_Label = new System.Windows.Forms.Label();
            this.WO_EndSec_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_Info_GroupBox = new System.Windows.Forms.GroupBox();
            this.WO_BodypartFilter_Label = new System.Windows.Forms.Label();
            this.WO_BodypartFilter_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_AddExercise_Label = new System.Windows.Forms.Label();
            this.WO_Exercise_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_Weight_Label = new System.Windows.Forms.Label();
            this.WO_Weight_TextBox = new System.Windows.Forms.TextBox();
            this.WO_Reps_Label = new System.Windows.Forms.Label();
            this.WO_Reps_TextBox = new System.Windows.Forms.TextBox();
            this.WO_Rest_Label = new System.Windows.Forms.Label();
            this.WO_Rest_TextBox = new System.Windows.Forms.TextBox();
            this.WO_RestUnits_Label = new System.Windows.Forms.Label();
            this.WO_SuperSet_Label = new System.Windows.Forms.Label();
            this.WO_SuperSet_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_SuperSetOrder_Label = new System.Windows.Forms.Label();
            this.WO_SuperSetOrder_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_Action_GroupBox = new System.Windows.Forms.GroupBox();
            this.WO_Add_RadioButton = new System.Windows.Forms.RadioButton();
            this.WO_AddSets_Label = new System.Windows.Forms.Label();
            this.WO_AddSets_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_Edit_RadioButton = new System.Windows.Forms.RadioButton();
            this.WO_EditSet_Label = new System.Windows.Forms.Label();
            this.WO_EditSet_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_Insert_RadioButton = new System.Windows.Forms.RadioButton();
            this.WO_InsertSet_Label = new System.Windows.Forms.Label();
            this.WO_InsertSet_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_Delete_RadioButton = new System.Windows.Forms.RadioButton();
            this.WO_DeleteSet_Label = new System.Windows.Forms.Label();
            this.WO_DeleteSet_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_Swap_RadioButton = new System.Windows.Forms.RadioButton();
            this.WO_SwapSet1_Label = new System.Windows.Forms.Label();
            this.WO_SwapSet1_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_SwapSet2_Label = new System.Windows.Forms.Label();
            this.WO_SwapSet2_ComboBox = new System.Windows.Forms.ComboBox();
            this.WO_Submit_Button = new System.Windows.Forms.Button();
            this.WO_DataGridView = new System.Windows.Forms.DataGridView();
            this.WO_Save_Button = new System.Windows.Forms.Button();
            this.WO_Message_TextBox = new System.Windows.Forms.TextBox();
            this.FOODS = new System.Windows.Forms.TabPage();
            this.FO_Create_GroupBox = new System.Windows.Forms.GroupBox();
            this.FO_Create_RadioButton = new System.Windows.Forms.RadioButton();
            this.FO_New_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Edit_RadioButton = new System.Windows.Forms.RadioButton();
            this.FO_Edit_ComboBox = new System.Windows.Forms.ComboBox();
            this.FO_Load_Button = new System.Windows.Forms.Button();
            this.FO_Delete_Button = new System.Windows.Forms.Button();
            this.FO_Rename_CheckBox = new System.Windows.Forms.CheckBox();
            this.FO_Rename_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Save_Button = new System.Windows.Forms.Button();
            this.FO_ImportExport_GroupBox = new System.Windows.Forms.GroupBox();
            this.FO_Import_Button = new System.Windows.Forms.Button();
            this.FO_Export_Button = new System.Windows.Forms.Button();
            this.FO_Macro_GroupBox = new System.Windows.Forms.GroupBox();
            this.FO_ServingSize_Label = new System.Windows.Forms.Label();
            this.FO_ServingSize_TextBox = new System.Windows.Forms.TextBox();
            this.FO_ServingUnits_Label = new System.Windows.Forms.Label();
            this.FO_ServingUnits_ComboBox = new System.Windows.Forms.ComboBox();
            this.FO_Fat_Label = new System.Windows.Forms.Label();
            this.FO_Fat_TextBox = new System.Windows.Forms.TextBox();
            this.FO_FatG_Label = new System.Windows.Forms.Label();
            this.FO_SaturatedFat_Label = new System.Windows.Forms.Label();
            this.FO_SaturatedFat_TextBox = new System.Windows.Forms.TextBox();
            this.FO_SaturatedFatG_Label = new System.Windows.Forms.Label();
            this.FO_TransFat_Label = new System.Windows.Forms.Label();
            this.FO_TransFat_TextBox = new System.Windows.Forms.TextBox();
            this.FO_TransFatG_Label = new System.Windows.Forms.Label();
            this.FO_PolyunsaturatedFat_Label = new System.Windows.Forms.Label();
            this.FO_PolyunsaturatedFat_TextBox = new System.Windows.Forms.TextBox();
            this.FO_PolyunsaturatedFatG_Label = new System.Windows.Forms.Label();
            this.FO_MonounsaturatedFat_Label = new System.Windows.Forms.Label();
            this.FO_MonounsaturatedFat_TextBox = new System.Windows.Forms.TextBox();
            this.FO_MonounsaturatedFatG_Label = new System.Windows.Forms.Label();
            this.FO_Cholesterol_Label = new System.Windows.Forms.Label();
            this.FO_Cholesterol_TextBox = new System.Windows.Forms.TextBox();
            this.FO_CholesterolMG_Label = new System.Windows.Forms.Label();
            this.FO_Sodium_Label = new System.Windows.Forms.Label();
            this.FO_Sodium_TextBox = new System.Windows.Forms.TextBox();
            this.FO_SodiumMG_Label = new System.Windows.Forms.Label();
            this.FO_Carbohydrates_Label = new System.Windows.Forms.Label();
            this.FO_Carbohydrates_TextBox = new System.Windows.Forms.TextBox();
            this.FO_CarbohydratesG_Label = new System.Windows.Forms.Label();
            this.FO_Fiber_Label = new System.Windows.Forms.Label();
            this.FO_Fiber_TextBox = new System.Windows.Forms.TextBox();
            this.FO_FiberG_Label = new System.Windows.Forms.Label();
            this.FO_Sugars_Label = new System.Windows.Forms.Label();
            this.FO_Sugars_TextBox = new System.Windows.Forms.TextBox();
            this.FO_SugarsG_Label = new System.Windows.Forms.Label();
            this.FO_Protein_Label = new System.Windows.Forms.Label();
            this.FO_Protein_TextBox = new System.Windows.Forms.TextBox();
            this.FO_ProteinG_Label = new System.Windows.Forms.Label();
            this.FO_NDVE_GroupBox = new System.Windows.Forms.GroupBox();
            this.FO_Boron_Label = new System.Windows.Forms.Label();
            this.FO_Boron_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Boron_MCG_Label = new System.Windows.Forms.Label();
            this.FO_Nickel_Label = new System.Windows.Forms.Label();
            this.FO_Nickel_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Nickel_MCG_Label = new System.Windows.Forms.Label();
            this.FO_Tin_Label = new System.Windows.Forms.Label();
            this.FO_Tin_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Tin_MCG_Label = new System.Windows.Forms.Label();
            this.FO_Silicon_Label = new System.Windows.Forms.Label();
            this.FO_Silicon_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Silicon_MG_Label = new System.Windows.Forms.Label();
            this.FO_Vanadium_Label = new System.Windows.Forms.Label();
            this.FO_Vanadium_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Vandium_MCG_Label = new System.Windows.Forms.Label();
            this.FO_Lutein_Label = new System.Windows.Forms.Label();
            this.FO_Lutein_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Lutein_MCG_Label = new System.Windows.Forms.Label();
            this.FO_Lycopene_Label = new System.Windows.Forms.Label();
            this.FO_Lycopene_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Lycopene_MCG_Label = new System.Windows.Forms.Label();
            this.FO_VitMin_GroupBox = new System.Windows.Forms.GroupBox();
            this.FO_VitA_Label = new System.Windows.Forms.Label();
            this.FO_VitA_TextBox = new System.Windows.Forms.TextBox();
            this.FO_VitA_Percent_Label = new System.Windows.Forms.Label();
            this.FO_VitC_Label = new System.Windows.Forms.Label();
            this.FO_VitC_TextBox = new System.Windows.Forms.TextBox();
            this.FO_VitC_Percent_Label = new System.Windows.Forms.Label();
            this.FO_VitaminD_Label = new System.Windows.Forms.Label();
            this.FO_VitD_TextBox = new System.Windows.Forms.TextBox();
            this.FO_VitaminD_Percent_Label = new System.Windows.Forms.Label();
            this.FO_VitaminE_Label = new System.Windows.Forms.Label();
            this.FO_VitE_TextBox = new System.Windows.Forms.TextBox();
            this.FO_VitaminE_Percent_Label = new System.Windows.Forms.Label();
            this.FO_VitaminK_Label = new System.Windows.Forms.Label();
            this.FO_VitK_TextBox = new System.Windows.Forms.TextBox();
            this.FO_VitaminK_Percent_Label = new System.Windows.Forms.Label();
            this.FO_ThiaminB1_Label = new System.Windows.Forms.Label();
            this.FO_ThiaminB1_TextBox = new System.Windows.Forms.TextBox();
            this.FO_ThiaminB1_Percent_Label = new System.Windows.Forms.Label();
            this.FO_RiboflavinB2_Label = new System.Windows.Forms.Label();
            this.FO_RiboflavinB2_TextBox = new System.Windows.Forms.TextBox();
            this.FO_RiboflavinB2_Percent_Label = new System.Windows.Forms.Label();
            this.FO_NiacinB3_Label = new System.Windows.Forms.Label();
            this.FO_NiacinB3_TextBox = new System.Windows.Forms.TextBox();
            this.FO_NiacinB3_Percent_Label = new System.Windows.Forms.Label();
            this.FO_PantAcidB5_Label = new System.Windows.Forms.Label();
            this.FO_PantAcidB5_TextBox = new System.Windows.Forms.TextBox();
            this.FO_PantAcidB5_Percent_Label = new System.Windows.Forms.Label();
            this.FO_VitaminB6_Label = new System.Windows.Forms.Label();
            this.FO_VitB6_TextBox = new System.Windows.Forms.TextBox();
            this.FO_VitaminB6_Percent_Label = new System.Windows.Forms.Label();
            this.FO_BiotinB7_Label = new System.Windows.Forms.Label();
            this.FO_BiotinB7_TextBox = new System.Windows.Forms.TextBox();
            this.FO_BiotinB7_Percent_Label = new System.Windows.Forms.Label();
            this.FO_FolicAcidB9_Label = new System.Windows.Forms.Label();
            this.FO_FolicAcidB9_TextBox = new System.Windows.Forms.TextBox();
            this.FO_FolicAcidB9_Percent_Label = new System.Windows.Forms.Label();
            this.FO_VitaminB12_Label = new System.Windows.Forms.Label();
            this.FO_VitB12_TextBox = new System.Windows.Forms.TextBox();
            this.FO_VitaminB12_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Calcium_Label = new System.Windows.Forms.Label();
            this.FO_Calcium_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Calcium_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Iron_Label = new System.Windows.Forms.Label();
            this.FO_Iron_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Iron_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Phosphorus_Label = new System.Windows.Forms.Label();
            this.FO_Phosphorus_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Phosphorus_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Iodine_Label = new System.Windows.Forms.Label();
            this.FO_Iodine_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Iodine_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Magnesium_Label = new System.Windows.Forms.Label();
            this.FO_Magnesium_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Magnesium_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Zinc_Label = new System.Windows.Forms.Label();
            this.FO_Zinc_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Zinc_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Selenium_Label = new System.Windows.Forms.Label();
            this.FO_Selenium_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Selenium_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Copper_Label = new System.Windows.Forms.Label();
            this.FO_Copper_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Copper_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Manganese_Label = new System.Windows.Forms.Label();
            this.FO_Manganese_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Manganese_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Chromium_Label = new System.Windows.Forms.Label();
            this.FO_Chromium_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Chromium_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Molybdenum_Label = new System.Windows.Forms.Label();
            this.FO_Molybdenum_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Molybdenum_Percent_Label = new System.Windows.Forms.Label();
            this.FO_Chloride_Label = new System.Windows.Forms.Label();
            this.FO_Chloride_TextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.FO_Potassium_Label = new System.Windows.Forms.Label();
            this.FO_Potassium_TextBox = new System.Windows.Forms.TextBox();
            this.FO_Potassium_Percent_Label = new System.Windows.Forms.Label();
            this.EXERCISES = new System.Windows.Forms.TabPage();
            this.EX_AddEditDelete_GroupBox = new System.Windows.Forms.GroupBox();
            this.EX_AddExercise_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_ExerciseName_TextBox = new System.Windows.Forms.TextBox();
            this.EX_SelectExercise_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_ExerciseEdit_ComboBox = new System.Windows.Forms.ComboBox();
            this.EX_Load_Button = new System.Windows.Forms.Button();
            this.EX_Delete_Button = new System.Windows.Forms.Button();
            this.EX_Rename_CheckBox = new System.Windows.Forms.CheckBox();
            this.EX_Rename_TextBox = new System.Windows.Forms.TextBox();
            this.EX_Save_Button = new System.Windows.Forms.Button();
            this.EX_Target_GroupBox = new System.Windows.Forms.GroupBox();
            this.EX_Chest_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Biceps_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Quadriceps_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Deltoids_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Triceps_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Hamstrings_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Traps_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Forearms_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Calves_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Lats_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Abs_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_WholeBody_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Rhomboids_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_Obliques_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_LowBack_RadioButton = new System.Windows.Forms.RadioButton();
            this.EX_ExerciseEquipment_GroupBox = new System.Windows.Forms.GroupBox();
            this.EX_ExerciseEquipment_Label = new System.Windows.Forms.Label();
            this.EX_ExerciseEquipment_ComboBox = new System.Windows.Forms.ComboBox();
            this.EX_ImportExport_GroupBox = new System.Windows.Forms.GroupBox();
            this.EX_Import_Button = new System.Windows.Forms.Button();
            this.EX_Export_Button = new System.Windows.Forms.Button();
            this.CONFIGURATION = new System.Windows.Forms.TabPage();
            this.CO_DataDir_Label = new System.Windows.Forms.Label();
            this.CO_DataDirectory_TextBox = new System.Windows.Forms.TextBox();
            this.CO_ModifyDataDir_Button = new System.Windows.Forms.Button();
            this.Entry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Meal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exercise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Servings = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fats = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Carbs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Protein = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Calories = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WO_Set = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WO_Exercise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WO_Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WO_Reps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WO_Rest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WO_SuperSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WO_SuperSetOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImportFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ExportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.VT_TabControl.SuspendLayout();
            this.BI.SuspendLayout();
            this.BI_Units_GroupBox.SuspendLayout();
            this.BI_Gender_GroupBox.SuspendLayout();
            this.BI_Birthdate_GroupBox.SuspendLayout();
            this.BI_HtWtEnglish_GroupBox.SuspendLayout();
            this.BI_HtWtMetric_GroupBox.SuspendLayout();
            this.BI_Bodyfat_GroupBox.SuspendLayout();
            this.BI_ActivityLevel_GroupBox.SuspendLayout();
            this.BI_DietRatio_GroupBox.SuspendLayout();
            this.BI_CustomDietRatio_GroupBox.SuspendLayout();
            this.BI_JointMeasurements_GroupBox.SuspendLayout();
            this.TLC.SuspendLayout();
            this.TLC_MaxTrain_GroupBox.SuspendLayout();
            this.TLC_TrainingGoals_GroupBox.SuspendLayout();
            this.STATS.SuspendLayout();
            this.DIETLOG.SuspendLayout();
            this.DO_DateTime_GroupBox.SuspendLayout();
            this.DO_Info_GroupBox.SuspendLayout();
            this.DO_Action_GroupBox.SuspendLayout();
            this.EXERCISELOG.SuspendLayout();
            this.WO_DateTime_GroupBox.SuspendLayout();
            this.WO_Info_GroupBox.SuspendLayout();
            this.WO_Action_GroupBox.SuspendLayout();
            this.FOODS.SuspendLayout();
            this.FO_Create_GroupBox.SuspendLayout();
            this.FO_ImportExport_GroupBox.SuspendLayout();
            this.FO_Macro_GroupBox.SuspendLayout();
            this.FO_NDVE_GroupBox.SuspendLayout();
            this.FO_VitMin_GroupBox.SuspendLayout();
            this.EXERCISES.SuspendLayout();
            this.EX_AddEditDelete_GroupBox.SuspendLayout();
            this.EX_Target_GroupBox.SuspendLayout();
            this.EX_ExerciseEquipment_GroupBox.SuspendLayout();
            this.EX_ImportExport_GroupBox.SuspendLayout();
            this.CONFIGURATION.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DO_DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WO_DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // VT_TabControl
            // 
            this.VT_TabControl.Controls.Add(this.BI);
            this.VT_TabControl.Controls.Add(this.TLC);
            this.VT_TabControl.Controls.Add(this.STATS);
            this.VT_TabControl.Controls.Add(this.DIETLOG);
            this.VT_TabControl.Controls.Add(this.EXERCISELOG);
            this.VT_TabControl.Controls.Add(this.FOODS);
            this.VT_TabControl.Controls.Add(this.EXERCISES);
            this.VT_TabControl.Controls.Add(this.CONFIGURATION);
            this.VT_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VT_TabControl.Location = new System.Drawing.Point(0, 0);
            this.VT_TabControl.Name = "VT_TabControl";
            this.VT_TabControl.SelectedIndex = 0;
            this.VT_TabControl.Size = new System.Drawing.Size(1300, 850);
            this.VT_TabControl.TabIndex = 0;
            // 
            // BI
            // 
            this.BI.Controls.Add(this.BasicInfoDateLabel);
            this.BI.Controls.Add(this.BI_MeasureDate_DatePicker);
            this.BI.Controls.Add(this.BI_Save_Button);
            this.BI.Controls.Add(this.BI_Units_GroupBox);
            this.BI.Controls.Add(this.BI_Gender_GroupBox);
            this.BI.Controls.Add(this.BI_Birthdate_GroupBox);
            this.BI.Controls.Add(this.BI_HtWtEnglish_GroupBox);
            this.BI.Controls.Add(this.BI_HtWtMetric_GroupBox);
            this.BI.Controls.Add(this.BI_Bodyfat_GroupBox);
            this.BI.Controls.Add(this.BI_ActivityLevel_GroupBox);
            this.BI.Controls.Add(this.BI_DietRatio_GroupBox);
            this.BI.Controls.Add(this.BI_CustomDietRatio_GroupBox);
            this.BI.Controls.Add(this.BI_JointMeasurements_GroupBox);
            this.BI.Controls.Add(this.BI_CurrentMeasures_Label);
            this.BI.Controls.Add(this.BI_Neck_Label);
            this.BI.Controls.Add(this.BI_Neck_TextBox);
            this.BI.Controls.Add(this.BI_NeckUnits_Label);
            this.BI.Controls.Add(this.BI_Chest_Label);
            this.BI.Controls.Add(this.BI_Chest_TextBox);
            this.BI.Controls.Add(this.BI_ChestUnits_Label);
            this.BI.Controls.Add(this.BI_UpperArm_Label);
            this.BI.Controls.Add(this.BI_Arm_TextBox);
            this.BI.Controls.Add(this.BI_UpperArmUnits_Label);
            this.BI.Controls.Add(this.BI_Waist_Label);
            this.BI.Controls.Add(this.BI_Waist_TextBox);
            this.BI.Controls.Add(this.BI_WaistUnits_Label);
            this.BI.Controls.Add(this.BI_Thigh_Label);
            this.BI.Controls.Add(this.BI_Thigh_TextBox);
            this.BI.Controls.Add(this.BI_ThighUnits_Label);
            this.BI.Controls.Add(this.BI_Calf_Label);
            this.BI.Controls.Add(this.BI_Calf_TextBox);
            this.BI.Controls.Add(this.BI_CalfUnits_Label);
            this.BI.AutoScroll = true;
            this.BI.Location = new System.Drawing.Point(4, 22);
            this.BI.Name = "BI";
            this.BI.Padding = new System.Windows.Forms.Padding(3);
            this.BI.Size = new System.Drawing.Size(1292, 824);
            this.BI.TabIndex = 0;
            this.BI.Text = "Basic Information";
            this.BI.UseVisualStyleBackColor = true;
            // 
            // BasicInfoDateLabel
            // 
            this.BasicInfoDateLabel.AutoSize = true;
            this.BasicInfoDateLabel.Location = new System.Drawing.Point(12, 15);
            this.BasicInfoDateLabel.Name = "BasicInfoDateLabel";
            this.BasicInfoDateLabel.Size = new System.Drawing.Size(30, 13);
            this.BasicInfoDateLabel.TabIndex = 0;
            this.BasicInfoDateLabel.Text = "Date";
            // 
            // BI_MeasureDate_DatePicker
            // 
            this.BI_MeasureDate_DatePicker.Location = new System.Drawing.Point(58, 12);
            this.BI_MeasureDate_DatePicker.Name = "BI_MeasureDate_DatePicker";
            this.BI_MeasureDate_DatePicker.Size = new System.Drawing.Size(200, 20);
            this.BI_MeasureDate_DatePicker.TabIndex = 1;
            this.BI_MeasureDate_DatePicker.ValueChanged += new System.EventHandler(this.BI_MeasureDate_DatePicker_SelectedDateChanged);
            // 
            // BI_Save_Button
            // 
            this.BI_Save_Button.Location = new System.Drawing.Point(280, 11);
            this.BI_Save_Button.Name = "BI_Save_Button";
            this.BI_Save_Button.Size = new System.Drawing.Size(75, 23);
            this.BI_Save_Button.TabIndex = 2;
            this.BI_Save_Button.Text = "Save";
            this.BI_Save_Button.UseVisualStyleBackColor = true;
            this.BI_Save_Button.Click += new System.EventHandler(this.BI_Save_Button_Click);
            // 
            // BI_Units_GroupBox
            // 
            this.BI_Units_GroupBox.Controls.Add(this.BI_English_RadioButton);
            this.BI_Units_GroupBox.Controls.Add(this.BI_Metric_RadioButton);
            this.BI_Units_GroupBox.Location = new System.Drawing.Point(12, 46);
            this.BI_Units_GroupBox.Name = "BI_Units_GroupBox";
            this.BI_Units_GroupBox.Size = new System.Drawing.Size(86, 80);
            this.BI_Units_GroupBox.TabIndex = 3;
            this.BI_Units_GroupBox.Text = "Units";
            // 
            // BI_English_RadioButton
            // 
            this.BI_English_RadioButton.AutoSize = true;
            this.BI_English_RadioButton.Checked = true;
            this.BI_English_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.BI_English_RadioButton.Name = "BI_English_RadioButton";
            this.BI_English_RadioButton.Size = new System.Drawing.Size(62, 17);
            this.BI_English_RadioButton.TabIndex = 0;
            this.BI_English_RadioButton.TabStop = true;
            this.BI_English_RadioButton.Text = "English";
            this.BI_English_RadioButton.UseVisualStyleBackColor = true;
            this.BI_English_RadioButton.CheckedChanged += new System.EventHandler(this.BI_English_RadioButton_CheckedChanged);
            // 
            // BI_Metric_RadioButton
            // 
            this.BI_Metric_RadioButton.AutoSize = true;
            this.BI_Metric_RadioButton.Location = new System.Drawing.Point(12, 51);
            this.BI_Metric_RadioButton.Name = "BI_Metric_RadioButton";
            this.BI_Metric_RadioButton.Size = new System.Drawing.Size(60, 17);
            this.BI_Metric_RadioButton.TabIndex = 1;
            this.BI_Metric_RadioButton.Text = "Metric";
            this.BI_Metric_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_Gender_GroupBox
            // 
            this.BI_Gender_GroupBox.Controls.Add(this.BI_Male_RadioButton);
            this.BI_Gender_GroupBox.Controls.Add(this.BI_Female_RadioButton);
            this.BI_Gender_GroupBox.Location = new System.Drawing.Point(12, 136);
            this.BI_Gender_GroupBox.Name = "BI_Gender_GroupBox";
            this.BI_Gender_GroupBox.Size = new System.Drawing.Size(86, 80);
            this.BI_Gender_GroupBox.TabIndex = 4;
            this.BI_Gender_GroupBox.Text = "Gender";
            // 
            // BI_Male_RadioButton
            // 
            this.BI_Male_RadioButton.AutoSize = true;
            this.BI_Male_RadioButton.Checked = true;
            this.BI_Male_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.BI_Male_RadioButton.Name = "BI_Male_RadioButton";
            this.BI_Male_RadioButton.Size = new System.Drawing.Size(48, 17);
            this.BI_Male_RadioButton.TabIndex = 0;
            this.BI_Male_RadioButton.TabStop = true;
            this.BI_Male_RadioButton.Text = "Male";
            this.BI_Male_RadioButton.UseVisualStyleBackColor = true;
            this.BI_Male_RadioButton.CheckedChanged += new System.EventHandler(this.BI_Male_RadioButton_CheckedChanged);
            // 
            // BI_Female_RadioButton
            // 
            this.BI_Female_RadioButton.AutoSize = true;
            this.BI_Female_RadioButton.Location = new System.Drawing.Point(12, 51);
            this.BI_Female_RadioButton.Name = "BI_Female_RadioButton";
            this.BI_Female_RadioButton.Size = new System.Drawing.Size(62, 17);
            this.BI_Female_RadioButton.TabIndex = 1;
            this.BI_Female_RadioButton.Text = "Female";
            this.BI_Female_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_Birthdate_GroupBox
            // 
            this.BI_Birthdate_GroupBox.Controls.Add(this.BI_Birthdate_DatePicker);
            this.BI_Birthdate_GroupBox.Location = new System.Drawing.Point(12, 226);
            this.BI_Birthdate_GroupBox.Name = "BI_Birthdate_GroupBox";
            this.BI_Birthdate_GroupBox.Size = new System.Drawing.Size(224, 54);
            this.BI_Birthdate_GroupBox.TabIndex = 5;
            this.BI_Birthdate_GroupBox.Text = "Birthdate";
            // 
            // BI_Birthdate_DatePicker
            // 
            this.BI_Birthdate_DatePicker.Location = new System.Drawing.Point(12, 22);
            this.BI_Birthdate_DatePicker.Name = "BI_Birthdate_DatePicker";
            this.BI_Birthdate_DatePicker.Size = new System.Drawing.Size(200, 20);
            this.BI_Birthdate_DatePicker.TabIndex = 0;
            // 
            // BI_HtWtEnglish_GroupBox
            // 
            this.BI_HtWtEnglish_GroupBox.Controls.Add(this.BI_Inches_Label);
            this.BI_HtWtEnglish_GroupBox.Controls.Add(this.BI_Inches_TextBox);
            this.BI_HtWtEnglish_GroupBox.Controls.Add(this.BI_Pounds_Label);
            this.BI_HtWtEnglish_GroupBox.Controls.Add(this.BI_LBS_TextBox);
            this.BI_HtWtEnglish_GroupBox.Location = new System.Drawing.Point(248, 46);
            this.BI_HtWtEnglish_GroupBox.Name = "BI_HtWtEnglish_GroupBox";
            this.BI_HtWtEnglish_GroupBox.Size = new System.Drawing.Size(180, 81);
            this.BI_HtWtEnglish_GroupBox.TabIndex = 6;
            this.BI_HtWtEnglish_GroupBox.Text = "Height / Weight (English)";
            // 
            // BI_Inches_Label
            // 
            this.BI_Inches_Label.AutoSize = true;
            this.BI_Inches_Label.Location = new System.Drawing.Point(12, 25);
            this.BI_Inches_Label.Name = "BI_Inches_Label";
            this.BI_Inches_Label.Size = new System.Drawing.Size(42, 13);
            this.BI_Inches_Label.TabIndex = 0;
            this.BI_Inches_Label.Text = "Inches";
            // 
            // BI_Inches_TextBox
            // 
            this.BI_Inches_TextBox.Location = new System.Drawing.Point(88, 22);
            this.BI_Inches_TextBox.Name = "BI_Inches_TextBox";
            this.BI_Inches_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Inches_TextBox.TabIndex = 1;
            this.BI_Inches_TextBox.TextChanged += new System.EventHandler(this.BI_Inches_TextBox_TextChanged);
            // 
            // BI_Pounds_Label
            // 
            this.BI_Pounds_Label.AutoSize = true;
            this.BI_Pounds_Label.Location = new System.Drawing.Point(12, 52);
            this.BI_Pounds_Label.Name = "BI_Pounds_Label";
            this.BI_Pounds_Label.Size = new System.Drawing.Size(42, 13);
            this.BI_Pounds_Label.TabIndex = 2;
            this.BI_Pounds_Label.Text = "Pounds";
            // 
            // BI_LBS_TextBox
            // 
            this.BI_LBS_TextBox.Location = new System.Drawing.Point(88, 49);
            this.BI_LBS_TextBox.Name = "BI_LBS_TextBox";
            this.BI_LBS_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_LBS_TextBox.TabIndex = 3;
            this.BI_LBS_TextBox.TextChanged += new System.EventHandler(this.BI_LBS_TextBox_TextChanged);
            // 
            // BI_HtWtMetric_GroupBox
            // 
            this.BI_HtWtMetric_GroupBox.Controls.Add(this.BI_Meters_Label);
            this.BI_HtWtMetric_GroupBox.Controls.Add(this.BI_Meters_TextBox);
            this.BI_HtWtMetric_GroupBox.Controls.Add(this.BI_Kilograms_Label);
            this.BI_HtWtMetric_GroupBox.Controls.Add(this.BI_KG_TextBox);
            this.BI_HtWtMetric_GroupBox.Location = new System.Drawing.Point(248, 137);
            this.BI_HtWtMetric_GroupBox.Name = "BI_HtWtMetric_GroupBox";
            this.BI_HtWtMetric_GroupBox.Size = new System.Drawing.Size(180, 81);
            this.BI_HtWtMetric_GroupBox.TabIndex = 7;
            this.BI_HtWtMetric_GroupBox.Text = "Height / Weight (Metric)";
            // 
            // BI_Meters_Label
            // 
            this.BI_Meters_Label.AutoSize = true;
            this.BI_Meters_Label.Location = new System.Drawing.Point(12, 25);
            this.BI_Meters_Label.Name = "BI_Meters_Label";
            this.BI_Meters_Label.Size = new System.Drawing.Size(44, 13);
            this.BI_Meters_Label.TabIndex = 0;
            this.BI_Meters_Label.Text = "Meters";
            // 
            // BI_Meters_TextBox
            // 
            this.BI_Meters_TextBox.Location = new System.Drawing.Point(88, 22);
            this.BI_Meters_TextBox.Name = "BI_Meters_TextBox";
            this.BI_Meters_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Meters_TextBox.TabIndex = 1;
            this.BI_Meters_TextBox.TextChanged += new System.EventHandler(this.BI_Meters_TextBox_TextChanged);
            // 
            // BI_Kilograms_Label
            // 
            this.BI_Kilograms_Label.AutoSize = true;
            this.BI_Kilograms_Label.Location = new System.Drawing.Point(12, 52);
            this.BI_Kilograms_Label.Name = "BI_Kilograms_Label";
            this.BI_Kilograms_Label.Size = new System.Drawing.Size(60, 13);
            this.BI_Kilograms_Label.TabIndex = 2;
            this.BI_Kilograms_Label.Text = "Kilograms";
            // 
            // BI_KG_TextBox
            // 
            this.BI_KG_TextBox.Location = new System.Drawing.Point(88, 49);
            this.BI_KG_TextBox.Name = "BI_KG_TextBox";
            this.BI_KG_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_KG_TextBox.TabIndex = 3;
            this.BI_KG_TextBox.TextChanged += new System.EventHandler(this.BI_KG_TextBox_TextChanged);
            // 
            // BI_Bodyfat_GroupBox
            // 
            this.BI_Bodyfat_GroupBox.Controls.Add(this.BI_LT14_RadioButton);
            this.BI_Bodyfat_GroupBox.Controls.Add(this.BI_1420_RadioButton);
            this.BI_Bodyfat_GroupBox.Controls.Add(this.BI_2028_RadioButton);
            this.BI_Bodyfat_GroupBox.Controls.Add(this.BI_GT28_RadioButton);
            this.BI_Bodyfat_GroupBox.Location = new System.Drawing.Point(248, 228);
            this.BI_Bodyfat_GroupBox.Name = "BI_Bodyfat_GroupBox";
            this.BI_Bodyfat_GroupBox.Size = new System.Drawing.Size(96, 134);
            this.BI_Bodyfat_GroupBox.TabIndex = 8;
            this.BI_Bodyfat_GroupBox.Text = "Body Fat";
            // 
            // BI_LT14_RadioButton
            // 
            this.BI_LT14_RadioButton.AutoSize = true;
            this.BI_LT14_RadioButton.Checked = true;
            this.BI_LT14_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.BI_LT14_RadioButton.Name = "BI_LT14_RadioButton";
            this.BI_LT14_RadioButton.Size = new System.Drawing.Size(48, 17);
            this.BI_LT14_RadioButton.TabIndex = 0;
            this.BI_LT14_RadioButton.TabStop = true;
            this.BI_LT14_RadioButton.Text = "<14%";
            this.BI_LT14_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_1420_RadioButton
            // 
            this.BI_1420_RadioButton.AutoSize = true;
            this.BI_1420_RadioButton.Location = new System.Drawing.Point(12, 51);
            this.BI_1420_RadioButton.Name = "BI_1420_RadioButton";
            this.BI_1420_RadioButton.Size = new System.Drawing.Size(70, 17);
            this.BI_1420_RadioButton.TabIndex = 1;
            this.BI_1420_RadioButton.Text = "14%-20%";
            this.BI_1420_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_2028_RadioButton
            // 
            this.BI_2028_RadioButton.AutoSize = true;
            this.BI_2028_RadioButton.Location = new System.Drawing.Point(12, 78);
            this.BI_2028_RadioButton.Name = "BI_2028_RadioButton";
            this.BI_2028_RadioButton.Size = new System.Drawing.Size(72, 17);
            this.BI_2028_RadioButton.TabIndex = 2;
            this.BI_2028_RadioButton.Text = "20%-28%";
            this.BI_2028_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_GT28_RadioButton
            // 
            this.BI_GT28_RadioButton.AutoSize = true;
            this.BI_GT28_RadioButton.Location = new System.Drawing.Point(12, 105);
            this.BI_GT28_RadioButton.Name = "BI_GT28_RadioButton";
            this.BI_GT28_RadioButton.Size = new System.Drawing.Size(50, 17);
            this.BI_GT28_RadioButton.TabIndex = 3;
            this.BI_GT28_RadioButton.Text = ">28%";
            this.BI_GT28_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_ActivityLevel_GroupBox
            // 
            this.BI_ActivityLevel_GroupBox.Controls.Add(this.BI_VeryLight_RadioButton);
            this.BI_ActivityLevel_GroupBox.Controls.Add(this.BI_Light_RadioButton);
            this.BI_ActivityLevel_GroupBox.Controls.Add(this.BI_Moderate_RadioButton);
            this.BI_ActivityLevel_GroupBox.Controls.Add(this.BI_Heavy_RadioButton);
            this.BI_ActivityLevel_GroupBox.Controls.Add(this.BI_VeryHeavy_RadioButton);
            this.BI_ActivityLevel_GroupBox.Location = new System.Drawing.Point(440, 46);
            this.BI_ActivityLevel_GroupBox.Name = "BI_ActivityLevel_GroupBox";
            this.BI_ActivityLevel_GroupBox.Size = new System.Drawing.Size(108, 161);
            this.BI_ActivityLevel_GroupBox.TabIndex = 9;
            this.BI_ActivityLevel_GroupBox.Text = "Activity Level";
            // 
            // BI_VeryLight_RadioButton
            // 
            this.BI_VeryLight_RadioButton.AutoSize = true;
            this.BI_VeryLight_RadioButton.Checked = true;
            this.BI_VeryLight_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.BI_VeryLight_RadioButton.Name = "BI_VeryLight_RadioButton";
            this.BI_VeryLight_RadioButton.Size = new System.Drawing.Size(82, 17);
            this.BI_VeryLight_RadioButton.TabIndex = 0;
            this.BI_VeryLight_RadioButton.TabStop = true;
            this.BI_VeryLight_RadioButton.Text = "Very Light";
            this.BI_VeryLight_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_Light_RadioButton
            // 
            this.BI_Light_RadioButton.AutoSize = true;
            this.BI_Light_RadioButton.Location = new System.Drawing.Point(12, 51);
            this.BI_Light_RadioButton.Name = "BI_Light_RadioButton";
            this.BI_Light_RadioButton.Size = new System.Drawing.Size(52, 17);
            this.BI_Light_RadioButton.TabIndex = 1;
            this.BI_Light_RadioButton.Text = "Light";
            this.BI_Light_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_Moderate_RadioButton
            // 
            this.BI_Moderate_RadioButton.AutoSize = true;
            this.BI_Moderate_RadioButton.Location = new System.Drawing.Point(12, 78);
            this.BI_Moderate_RadioButton.Name = "BI_Moderate_RadioButton";
            this.BI_Moderate_RadioButton.Size = new System.Drawing.Size(74, 17);
            this.BI_Moderate_RadioButton.TabIndex = 2;
            this.BI_Moderate_RadioButton.Text = "Moderate";
            this.BI_Moderate_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_Heavy_RadioButton
            // 
            this.BI_Heavy_RadioButton.AutoSize = true;
            this.BI_Heavy_RadioButton.Location = new System.Drawing.Point(12, 105);
            this.BI_Heavy_RadioButton.Name = "BI_Heavy_RadioButton";
            this.BI_Heavy_RadioButton.Size = new System.Drawing.Size(54, 17);
            this.BI_Heavy_RadioButton.TabIndex = 3;
            this.BI_Heavy_RadioButton.Text = "Heavy";
            this.BI_Heavy_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_VeryHeavy_RadioButton
            // 
            this.BI_VeryHeavy_RadioButton.AutoSize = true;
            this.BI_VeryHeavy_RadioButton.Location = new System.Drawing.Point(12, 132);
            this.BI_VeryHeavy_RadioButton.Name = "BI_VeryHeavy_RadioButton";
            this.BI_VeryHeavy_RadioButton.Size = new System.Drawing.Size(84, 17);
            this.BI_VeryHeavy_RadioButton.TabIndex = 4;
            this.BI_VeryHeavy_RadioButton.Text = "Very Heavy";
            this.BI_VeryHeavy_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_DietRatio_GroupBox
            // 
            this.BI_DietRatio_GroupBox.Controls.Add(this.BI_123_RadioButton);
            this.BI_DietRatio_GroupBox.Controls.Add(this.BI_124_RadioButton);
            this.BI_DietRatio_GroupBox.Controls.Add(this.BI_CustomDiet_RadioButton);
            this.BI_DietRatio_GroupBox.Location = new System.Drawing.Point(440, 217);
            this.BI_DietRatio_GroupBox.Name = "BI_DietRatio_GroupBox";
            this.BI_DietRatio_GroupBox.Size = new System.Drawing.Size(188, 107);
            this.BI_DietRatio_GroupBox.TabIndex = 10;
            this.BI_DietRatio_GroupBox.Text = "Diet Ratio";
            // 
            // BI_123_RadioButton
            // 
            this.BI_123_RadioButton.AutoSize = true;
            this.BI_123_RadioButton.Checked = true;
            this.BI_123_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.BI_123_RadioButton.Name = "BI_123_RadioButton";
            this.BI_123_RadioButton.Size = new System.Drawing.Size(164, 17);
            this.BI_123_RadioButton.TabIndex = 0;
            this.BI_123_RadioButton.TabStop = true;
            this.BI_123_RadioButton.Text = "1:2:3 (Fat:Protein:Carbs)";
            this.BI_123_RadioButton.UseVisualStyleBackColor = true;
            this.BI_123_RadioButton.CheckedChanged += new System.EventHandler(this.BI_123_RadioButton_CheckedChanged);
            // 
            // BI_124_RadioButton
            // 
            this.BI_124_RadioButton.AutoSize = true;
            this.BI_124_RadioButton.Location = new System.Drawing.Point(12, 51);
            this.BI_124_RadioButton.Name = "BI_124_RadioButton";
            this.BI_124_RadioButton.Size = new System.Drawing.Size(164, 17);
            this.BI_124_RadioButton.TabIndex = 1;
            this.BI_124_RadioButton.Text = "1:2:4 (Fat:Protein:Carbs)";
            this.BI_124_RadioButton.UseVisualStyleBackColor = true;
            this.BI_124_RadioButton.CheckedChanged += new System.EventHandler(this.BI_124_RadioButton_CheckedChanged);
            // 
            // BI_CustomDiet_RadioButton
            // 
            this.BI_CustomDiet_RadioButton.AutoSize = true;
            this.BI_CustomDiet_RadioButton.Location = new System.Drawing.Point(12, 78);
            this.BI_CustomDiet_RadioButton.Name = "BI_CustomDiet_RadioButton";
            this.BI_CustomDiet_RadioButton.Size = new System.Drawing.Size(64, 17);
            this.BI_CustomDiet_RadioButton.TabIndex = 2;
            this.BI_CustomDiet_RadioButton.Text = "Custom";
            this.BI_CustomDiet_RadioButton.UseVisualStyleBackColor = true;
            // 
            // BI_CustomDietRatio_GroupBox
            // 
            this.BI_CustomDietRatio_GroupBox.Controls.Add(this.BI_Fat_Label);
            this.BI_CustomDietRatio_GroupBox.Controls.Add(this.BI_Fat_TextBox);
            this.BI_CustomDietRatio_GroupBox.Controls.Add(this.BI_Protein_Label);
            this.BI_CustomDietRatio_GroupBox.Controls.Add(this.BI_Protein_TextBox);
            this.BI_CustomDietRatio_GroupBox.Controls.Add(this.BI_Carbs_Label);
            this.BI_CustomDietRatio_GroupBox.Controls.Add(this.BI_Carbs_TextBox);
            this.BI_CustomDietRatio_GroupBox.Location = new System.Drawing.Point(440, 334);
            this.BI_CustomDietRatio_GroupBox.Name = "BI_CustomDietRatio_GroupBox";
            this.BI_CustomDietRatio_GroupBox.Size = new System.Drawing.Size(180, 108);
            this.BI_CustomDietRatio_GroupBox.TabIndex = 11;
            this.BI_CustomDietRatio_GroupBox.Text = "Custom Diet Ratio";
            // 
            // BI_Fat_Label
            // 
            this.BI_Fat_Label.AutoSize = true;
            this.BI_Fat_Label.Location = new System.Drawing.Point(12, 25);
            this.BI_Fat_Label.Name = "BI_Fat_Label";
            this.BI_Fat_Label.Size = new System.Drawing.Size(24, 13);
            this.BI_Fat_Label.TabIndex = 0;
            this.BI_Fat_Label.Text = "Fat";
            // 
            // BI_Fat_TextBox
            // 
            this.BI_Fat_TextBox.Location = new System.Drawing.Point(88, 22);
            this.BI_Fat_TextBox.Name = "BI_Fat_TextBox";
            this.BI_Fat_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Fat_TextBox.TabIndex = 1;
            this.BI_Fat_TextBox.TextChanged += new System.EventHandler(this.BI_Fat_TextBox_TextChanged);
            // 
            // BI_Protein_Label
            // 
            this.BI_Protein_Label.AutoSize = true;
            this.BI_Protein_Label.Location = new System.Drawing.Point(12, 52);
            this.BI_Protein_Label.Name = "BI_Protein_Label";
            this.BI_Protein_Label.Size = new System.Drawing.Size(46, 13);
            this.BI_Protein_Label.TabIndex = 2;
            this.BI_Protein_Label.Text = "Protein";
            // 
            // BI_Protein_TextBox
            // 
            this.BI_Protein_TextBox.Location = new System.Drawing.Point(88, 49);
            this.BI_Protein_TextBox.Name = "BI_Protein_TextBox";
            this.BI_Protein_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Protein_TextBox.TabIndex = 3;
            this.BI_Protein_TextBox.TextChanged += new System.EventHandler(this.BI_Protein_TextBox_TextChanged);
            // 
            // BI_Carbs_Label
            // 
            this.BI_Carbs_Label.AutoSize = true;
            this.BI_Carbs_Label.Location = new System.Drawing.Point(12, 79);
            this.BI_Carbs_Label.Name = "BI_Carbs_Label";
            this.BI_Carbs_Label.Size = new System.Drawing.Size(36, 13);
            this.BI_Carbs_Label.TabIndex = 4;
            this.BI_Carbs_Label.Text = "Carbs";
            // 
            // BI_Carbs_TextBox
            // 
            this.BI_Carbs_TextBox.Location = new System.Drawing.Point(88, 76);
            this.BI_Carbs_TextBox.Name = "BI_Carbs_TextBox";
            this.BI_Carbs_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Carbs_TextBox.TabIndex = 5;
            this.BI_Carbs_TextBox.TextChanged += new System.EventHandler(this.BI_Carbs_TextBox_TextChanged);
            // 
            // BI_JointMeasurements_GroupBox
            // 
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Joints_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Skull_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Skull_TextBox);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_SkullUnits_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Knee_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Knee_TextBox);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_KneeUnits_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Hips_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Hips_TextBox);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_HipsUnits_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Ankle_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Ankle_TextBox);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_AnkleUnits_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Wrist_Label);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_Wrist_TextBox);
            this.BI_JointMeasurements_GroupBox.Controls.Add(this.BI_WristUnits_Label);
            this.BI_JointMeasurements_GroupBox.Location = new System.Drawing.Point(640, 46);
            this.BI_JointMeasurements_GroupBox.Name = "BI_JointMeasurements_GroupBox";
            this.BI_JointMeasurements_GroupBox.Size = new System.Drawing.Size(214, 189);
            this.BI_JointMeasurements_GroupBox.TabIndex = 12;
            this.BI_JointMeasurements_GroupBox.Text = "Joint Measurements";
            // 
            // BI_Joints_Label
            // 
            this.BI_Joints_Label.AutoSize = true;
            this.BI_Joints_Label.Location = new System.Drawing.Point(12, 25);
            this.BI_Joints_Label.Name = "BI_Joints_Label";
            this.BI_Joints_Label.Size = new System.Drawing.Size(40, 13);
            this.BI_Joints_Label.TabIndex = 0;
            this.BI_Joints_Label.Text = "Joints";
            // 
            // BI_Skull_Label
            // 
            this.BI_Skull_Label.AutoSize = true;
            this.BI_Skull_Label.Location = new System.Drawing.Point(12, 52);
            this.BI_Skull_Label.Name = "BI_Skull_Label";
            this.BI_Skull_Label.Size = new System.Drawing.Size(32, 13);
            this.BI_Skull_Label.TabIndex = 1;
            this.BI_Skull_Label.Text = "Skull";
            // 
            // BI_Skull_TextBox
            // 
            this.BI_Skull_TextBox.Location = new System.Drawing.Point(98, 49);
            this.BI_Skull_TextBox.Name = "BI_Skull_TextBox";
            this.BI_Skull_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Skull_TextBox.TabIndex = 2;
            this.BI_Skull_TextBox.TextChanged += new System.EventHandler(this.BI_Skull_TextBox_TextChanged);
            // 
            // BI_SkullUnits_Label
            // 
            this.BI_SkullUnits_Label.AutoSize = true;
            this.BI_SkullUnits_Label.Location = new System.Drawing.Point(184, 52);
            this.BI_SkullUnits_Label.Name = "BI_SkullUnits_Label";
            this.BI_SkullUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_SkullUnits_Label.TabIndex = 3;
            this.BI_SkullUnits_Label.Text = "in.";
            // 
            // BI_Knee_Label
            // 
            this.BI_Knee_Label.AutoSize = true;
            this.BI_Knee_Label.Location = new System.Drawing.Point(12, 79);
            this.BI_Knee_Label.Name = "BI_Knee_Label";
            this.BI_Knee_Label.Size = new System.Drawing.Size(30, 13);
            this.BI_Knee_Label.TabIndex = 4;
            this.BI_Knee_Label.Text = "Knee";
            // 
            // BI_Knee_TextBox
            // 
            this.BI_Knee_TextBox.Location = new System.Drawing.Point(98, 76);
            this.BI_Knee_TextBox.Name = "BI_Knee_TextBox";
            this.BI_Knee_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Knee_TextBox.TabIndex = 5;
            this.BI_Knee_TextBox.TextChanged += new System.EventHandler(this.BI_Knee_TextBox_TextChanged);
            // 
            // BI_KneeUnits_Label
            // 
            this.BI_KneeUnits_Label.AutoSize = true;
            this.BI_KneeUnits_Label.Location = new System.Drawing.Point(184, 79);
            this.BI_KneeUnits_Label.Name = "BI_KneeUnits_Label";
            this.BI_KneeUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_KneeUnits_Label.TabIndex = 6;
            this.BI_KneeUnits_Label.Text = "in.";
            // 
            // BI_Hips_Label
            // 
            this.BI_Hips_Label.AutoSize = true;
            this.BI_Hips_Label.Location = new System.Drawing.Point(12, 106);
            this.BI_Hips_Label.Name = "BI_Hips_Label";
            this.BI_Hips_Label.Size = new System.Drawing.Size(28, 13);
            this.BI_Hips_Label.TabIndex = 7;
            this.BI_Hips_Label.Text = "Hips";
            // 
            // BI_Hips_TextBox
            // 
            this.BI_Hips_TextBox.Location = new System.Drawing.Point(98, 103);
            this.BI_Hips_TextBox.Name = "BI_Hips_TextBox";
            this.BI_Hips_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Hips_TextBox.TabIndex = 8;
            this.BI_Hips_TextBox.TextChanged += new System.EventHandler(this.BI_Hips_TextBox_TextChanged);
            // 
            // BI_HipsUnits_Label
            // 
            this.BI_HipsUnits_Label.AutoSize = true;
            this.BI_HipsUnits_Label.Location = new System.Drawing.Point(184, 106);
            this.BI_HipsUnits_Label.Name = "BI_HipsUnits_Label";
            this.BI_HipsUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_HipsUnits_Label.TabIndex = 9;
            this.BI_HipsUnits_Label.Text = "in.";
            // 
            // BI_Ankle_Label
            // 
            this.BI_Ankle_Label.AutoSize = true;
            this.BI_Ankle_Label.Location = new System.Drawing.Point(12, 133);
            this.BI_Ankle_Label.Name = "BI_Ankle_Label";
            this.BI_Ankle_Label.Size = new System.Drawing.Size(34, 13);
            this.BI_Ankle_Label.TabIndex = 10;
            this.BI_Ankle_Label.Text = "Ankle";
            // 
            // BI_Ankle_TextBox
            // 
            this.BI_Ankle_TextBox.Location = new System.Drawing.Point(98, 130);
            this.BI_Ankle_TextBox.Name = "BI_Ankle_TextBox";
            this.BI_Ankle_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Ankle_TextBox.TabIndex = 11;
            this.BI_Ankle_TextBox.TextChanged += new System.EventHandler(this.BI_Ankle_TextBox_TextChanged);
            // 
            // BI_AnkleUnits_Label
            // 
            this.BI_AnkleUnits_Label.AutoSize = true;
            this.BI_AnkleUnits_Label.Location = new System.Drawing.Point(184, 133);
            this.BI_AnkleUnits_Label.Name = "BI_AnkleUnits_Label";
            this.BI_AnkleUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_AnkleUnits_Label.TabIndex = 12;
            this.BI_AnkleUnits_Label.Text = "in.";
            // 
            // BI_Wrist_Label
            // 
            this.BI_Wrist_Label.AutoSize = true;
            this.BI_Wrist_Label.Location = new System.Drawing.Point(12, 160);
            this.BI_Wrist_Label.Name = "BI_Wrist_Label";
            this.BI_Wrist_Label.Size = new System.Drawing.Size(36, 13);
            this.BI_Wrist_Label.TabIndex = 13;
            this.BI_Wrist_Label.Text = "Wrist";
            // 
            // BI_Wrist_TextBox
            // 
            this.BI_Wrist_TextBox.Location = new System.Drawing.Point(98, 157);
            this.BI_Wrist_TextBox.Name = "BI_Wrist_TextBox";
            this.BI_Wrist_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Wrist_TextBox.TabIndex = 14;
            this.BI_Wrist_TextBox.TextChanged += new System.EventHandler(this.BI_Wrist_TextBox_TextChanged);
            // 
            // BI_WristUnits_Label
            // 
            this.BI_WristUnits_Label.AutoSize = true;
            this.BI_WristUnits_Label.Location = new System.Drawing.Point(184, 160);
            this.BI_WristUnits_Label.Name = "BI_WristUnits_Label";
            this.BI_WristUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_WristUnits_Label.TabIndex = 15;
            this.BI_WristUnits_Label.Text = "in.";
            // 
            // BI_CurrentMeasures_Label
            // 
            this.BI_CurrentMeasures_Label.AutoSize = true;
            this.BI_CurrentMeasures_Label.Location = new System.Drawing.Point(640, 254);
            this.BI_CurrentMeasures_Label.Name = "BI_CurrentMeasures_Label";
            this.BI_CurrentMeasures_Label.Size = new System.Drawing.Size(132, 13);
            this.BI_CurrentMeasures_Label.TabIndex = 13;
            this.BI_CurrentMeasures_Label.Text = "Current Measurements";
            // 
            // BI_Neck_Label
            // 
            this.BI_Neck_Label.AutoSize = true;
            this.BI_Neck_Label.Location = new System.Drawing.Point(640, 281);
            this.BI_Neck_Label.Name = "BI_Neck_Label";
            this.BI_Neck_Label.Size = new System.Drawing.Size(30, 13);
            this.BI_Neck_Label.TabIndex = 14;
            this.BI_Neck_Label.Text = "Neck";
            // 
            // BI_Neck_TextBox
            // 
            this.BI_Neck_TextBox.Location = new System.Drawing.Point(726, 278);
            this.BI_Neck_TextBox.Name = "BI_Neck_TextBox";
            this.BI_Neck_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Neck_TextBox.TabIndex = 15;
            this.BI_Neck_TextBox.TextChanged += new System.EventHandler(this.BI_Neck_TextBox_TextChanged);
            // 
            // BI_NeckUnits_Label
            // 
            this.BI_NeckUnits_Label.AutoSize = true;
            this.BI_NeckUnits_Label.Location = new System.Drawing.Point(812, 281);
            this.BI_NeckUnits_Label.Name = "BI_NeckUnits_Label";
            this.BI_NeckUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_NeckUnits_Label.TabIndex = 16;
            this.BI_NeckUnits_Label.Text = "in.";
            // 
            // BI_Chest_Label
            // 
            this.BI_Chest_Label.AutoSize = true;
            this.BI_Chest_Label.Location = new System.Drawing.Point(640, 308);
            this.BI_Chest_Label.Name = "BI_Chest_Label";
            this.BI_Chest_Label.Size = new System.Drawing.Size(36, 13);
            this.BI_Chest_Label.TabIndex = 17;
            this.BI_Chest_Label.Text = "Chest";
            // 
            // BI_Chest_TextBox
            // 
            this.BI_Chest_TextBox.Location = new System.Drawing.Point(726, 305);
            this.BI_Chest_TextBox.Name = "BI_Chest_TextBox";
            this.BI_Chest_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Chest_TextBox.TabIndex = 18;
            this.BI_Chest_TextBox.TextChanged += new System.EventHandler(this.BI_Chest_TextBox_TextChanged);
            // 
            // BI_ChestUnits_Label
            // 
            this.BI_ChestUnits_Label.AutoSize = true;
            this.BI_ChestUnits_Label.Location = new System.Drawing.Point(812, 308);
            this.BI_ChestUnits_Label.Name = "BI_ChestUnits_Label";
            this.BI_ChestUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_ChestUnits_Label.TabIndex = 19;
            this.BI_ChestUnits_Label.Text = "in.";
            // 
            // BI_UpperArm_Label
            // 
            this.BI_UpperArm_Label.AutoSize = true;
            this.BI_UpperArm_Label.Location = new System.Drawing.Point(640, 335);
            this.BI_UpperArm_Label.Name = "BI_UpperArm_Label";
            this.BI_UpperArm_Label.Size = new System.Drawing.Size(64, 13);
            this.BI_UpperArm_Label.TabIndex = 20;
            this.BI_UpperArm_Label.Text = "Upper Arm";
            // 
            // BI_Arm_TextBox
            // 
            this.BI_Arm_TextBox.Location = new System.Drawing.Point(726, 332);
            this.BI_Arm_TextBox.Name = "BI_Arm_TextBox";
            this.BI_Arm_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Arm_TextBox.TabIndex = 21;
            this.BI_Arm_TextBox.TextChanged += new System.EventHandler(this.BI_Arm_TextBox_TextChanged);
            // 
            // BI_UpperArmUnits_Label
            // 
            this.BI_UpperArmUnits_Label.AutoSize = true;
            this.BI_UpperArmUnits_Label.Location = new System.Drawing.Point(812, 335);
            this.BI_UpperArmUnits_Label.Name = "BI_UpperArmUnits_Label";
            this.BI_UpperArmUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_UpperArmUnits_Label.TabIndex = 22;
            this.BI_UpperArmUnits_Label.Text = "in.";
            // 
            // BI_Waist_Label
            // 
            this.BI_Waist_Label.AutoSize = true;
            this.BI_Waist_Label.Location = new System.Drawing.Point(640, 362);
            this.BI_Waist_Label.Name = "BI_Waist_Label";
            this.BI_Waist_Label.Size = new System.Drawing.Size(36, 13);
            this.BI_Waist_Label.TabIndex = 23;
            this.BI_Waist_Label.Text = "Waist";
            // 
            // BI_Waist_TextBox
            // 
            this.BI_Waist_TextBox.Location = new System.Drawing.Point(726, 359);
            this.BI_Waist_TextBox.Name = "BI_Waist_TextBox";
            this.BI_Waist_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Waist_TextBox.TabIndex = 24;
            this.BI_Waist_TextBox.TextChanged += new System.EventHandler(this.BI_Waist_TextBox_TextChanged);
            // 
            // BI_WaistUnits_Label
            // 
            this.BI_WaistUnits_Label.AutoSize = true;
            this.BI_WaistUnits_Label.Location = new System.Drawing.Point(812, 362);
            this.BI_WaistUnits_Label.Name = "BI_WaistUnits_Label";
            this.BI_WaistUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_WaistUnits_Label.TabIndex = 25;
            this.BI_WaistUnits_Label.Text = "in.";
            // 
            // BI_Thigh_Label
            // 
            this.BI_Thigh_Label.AutoSize = true;
            this.BI_Thigh_Label.Location = new System.Drawing.Point(640, 389);
            this.BI_Thigh_Label.Name = "BI_Thigh_Label";
            this.BI_Thigh_Label.Size = new System.Drawing.Size(34, 13);
            this.BI_Thigh_Label.TabIndex = 26;
            this.BI_Thigh_Label.Text = "Thigh";
            // 
            // BI_Thigh_TextBox
            // 
            this.BI_Thigh_TextBox.Location = new System.Drawing.Point(726, 386);
            this.BI_Thigh_TextBox.Name = "BI_Thigh_TextBox";
            this.BI_Thigh_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Thigh_TextBox.TabIndex = 27;
            this.BI_Thigh_TextBox.TextChanged += new System.EventHandler(this.BI_Thigh_TextBox_TextChanged);
            // 
            // BI_ThighUnits_Label
            // 
            this.BI_ThighUnits_Label.AutoSize = true;
            this.BI_ThighUnits_Label.Location = new System.Drawing.Point(812, 389);
            this.BI_ThighUnits_Label.Name = "BI_ThighUnits_Label";
            this.BI_ThighUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_ThighUnits_Label.TabIndex = 28;
            this.BI_ThighUnits_Label.Text = "in.";
            // 
            // BI_Calf_Label
            // 
            this.BI_Calf_Label.AutoSize = true;
            this.BI_Calf_Label.Location = new System.Drawing.Point(640, 416);
            this.BI_Calf_Label.Name = "BI_Calf_Label";
            this.BI_Calf_Label.Size = new System.Drawing.Size(28, 13);
            this.BI_Calf_Label.TabIndex = 29;
            this.BI_Calf_Label.Text = "Calf";
            // 
            // BI_Calf_TextBox
            // 
            this.BI_Calf_TextBox.Location = new System.Drawing.Point(726, 413);
            this.BI_Calf_TextBox.Name = "BI_Calf_TextBox";
            this.BI_Calf_TextBox.Size = new System.Drawing.Size(80, 20);
            this.BI_Calf_TextBox.TabIndex = 30;
            this.BI_Calf_TextBox.TextChanged += new System.EventHandler(this.BI_Calf_TextBox_TextChanged);
            // 
            // BI_CalfUnits_Label
            // 
            this.BI_CalfUnits_Label.AutoSize = true;
            this.BI_CalfUnits_Label.Location = new System.Drawing.Point(812, 416);
            this.BI_CalfUnits_Label.Name = "BI_CalfUnits_Label";
            this.BI_CalfUnits_Label.Size = new System.Drawing.Size(18, 13);
            this.BI_CalfUnits_Label.TabIndex = 31;
            this.BI_CalfUnits_Label.Text = "in.";
            // 
            // TLC
            // 
            this.TLC.Controls.Add(this.TLC_MaxTrain_GroupBox);
            this.TLC.Controls.Add(this.TLC_TrainingGoals_GroupBox);
            this.TLC.AutoScroll = true;
            this.TLC.Location = new System.Drawing.Point(4, 22);
            this.TLC.Name = "TLC";
            this.TLC.Padding = new System.Windows.Forms.Padding(3);
            this.TLC.Size = new System.Drawing.Size(1292, 824);
            this.TLC.TabIndex = 1;
            this.TLC.Text = "Training Load Calculator";
            this.TLC.UseVisualStyleBackColor = true;
            // 
            // TLC_MaxTrain_GroupBox
            // 
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_Weight_Label);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_Weight_TextBox);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_Reps_Label);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_Reps_ComboBox);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_Calculate_Button);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_1RM_Label);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_1RMvalue_Label);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_LowBound_Label);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_LowBoundValue_Label);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_UpperBound_Label);
            this.TLC_MaxTrain_GroupBox.Controls.Add(this.TLC_UpperBoundValue_Label);
            this.TLC_MaxTrain_GroupBox.Location = new System.Drawing.Point(12, 12);
            this.TLC_MaxTrain_GroupBox.Name = "TLC_MaxTrain_GroupBox";
            this.TLC_MaxTrain_GroupBox.Size = new System.Drawing.Size(200, 185);
            this.TLC_MaxTrain_GroupBox.TabIndex = 0;
            this.TLC_MaxTrain_GroupBox.Text = "Max Training Load";
            // 
            // TLC_Weight_Label
            // 
            this.TLC_Weight_Label.AutoSize = true;
            this.TLC_Weight_Label.Location = new System.Drawing.Point(12, 25);
            this.TLC_Weight_Label.Name = "TLC_Weight_Label";
            this.TLC_Weight_Label.Size = new System.Drawing.Size(42, 13);
            this.TLC_Weight_Label.TabIndex = 0;
            this.TLC_Weight_Label.Text = "Weight";
            // 
            // TLC_Weight_TextBox
            // 
            this.TLC_Weight_TextBox.Location = new System.Drawing.Point(108, 22);
            this.TLC_Weight_TextBox.Name = "TLC_Weight_TextBox";
            this.TLC_Weight_TextBox.Size = new System.Drawing.Size(80, 20);
            this.TLC_Weight_TextBox.TabIndex = 1;
            this.TLC_Weight_TextBox.TextChanged += new System.EventHandler(this.TLC_Weight_TextBox_TextChanged);
            // 
            // TLC_Reps_Label
            // 
            this.TLC_Reps_Label.AutoSize = true;
            this.TLC_Reps_Label.Location = new System.Drawing.Point(12, 52);
            this.TLC_Reps_Label.Name = "TLC_Reps_Label";
            this.TLC_Reps_Label.Size = new System.Drawing.Size(30, 13);
            this.TLC_Reps_Label.TabIndex = 2;
            this.TLC_Reps_Label.Text = "Reps";
            // 
            // TLC_Reps_ComboBox
            // 
            this.TLC_Reps_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TLC_Reps_ComboBox.FormattingEnabled = true;
            this.TLC_Reps_ComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.TLC_Reps_ComboBox.Location = new System.Drawing.Point(108, 49);
            this.TLC_Reps_ComboBox.Name = "TLC_Reps_ComboBox";
            this.TLC_Reps_ComboBox.Size = new System.Drawing.Size(80, 21);
            this.TLC_Reps_ComboBox.TabIndex = 3;
            // 
            // TLC_Calculate_Button
            // 
            this.TLC_Calculate_Button.Location = new System.Drawing.Point(108, 75);
            this.TLC_Calculate_Button.Name = "TLC_Calculate_Button";
            this.TLC_Calculate_Button.Size = new System.Drawing.Size(80, 23);
            this.TLC_Calculate_Button.TabIndex = 4;
            this.TLC_Calculate_Button.Text = "Calculate";
            this.TLC_Calculate_Button.UseVisualStyleBackColor = true;
            this.TLC_Calculate_Button.Click += new System.EventHandler(this.TLC_Calculate_Button_Click);
            // 
            // TLC_1RM_Label
            // 
            this.TLC_1RM_Label.AutoSize = true;
            this.TLC_1RM_Label.Location = new System.Drawing.Point(12, 106);
            this.TLC_1RM_Label.Name = "TLC_1RM_Label";
            this.TLC_1RM_Label.Size = new System.Drawing.Size(26, 13);
            this.TLC_1RM_Label.TabIndex = 5;
            this.TLC_1RM_Label.Text = "1RM";
            // 
            // TLC_1RMvalue_Label
            // 
            this.TLC_1RMvalue_Label.Location = new System.Drawing.Point(108, 106);
            this.TLC_1RMvalue_Label.Name = "TLC_1RMvalue_Label";
            this.TLC_1RMvalue_Label.Size = new System.Drawing.Size(80, 13);
            this.TLC_1RMvalue_Label.TabIndex = 6;
            this.TLC_1RMvalue_Label.Text = "0";
            // 
            // TLC_LowBound_Label
            // 
            this.TLC_LowBound_Label.AutoSize = true;
            this.TLC_LowBound_Label.Location = new System.Drawing.Point(12, 133);
            this.TLC_LowBound_Label.Name = "TLC_LowBound_Label";
            this.TLC_LowBound_Label.Size = new System.Drawing.Size(64, 13);
            this.TLC_LowBound_Label.TabIndex = 7;
            this.TLC_LowBound_Label.Text = "Low Bound";
            // 
            // TLC_LowBoundValue_Label
            // 
            this.TLC_LowBoundValue_Label.Location = new System.Drawing.Point(108, 133);
            this.TLC_LowBoundValue_Label.Name = "TLC_LowBoundValue_Label";
            this.TLC_LowBoundValue_Label.Size = new System.Drawing.Size(80, 13);
            this.TLC_LowBoundValue_Label.TabIndex = 8;
            this.TLC_LowBoundValue_Label.Text = "0";
            // 
            // TLC_UpperBound_Label
            // 
            this.TLC_UpperBound_Label.AutoSize = true;
            this.TLC_UpperBound_Label.Location = new System.Drawing.Point(12, 160);
            this.TLC_UpperBound_Label.Name = "TLC_UpperBound_Label";
            this.TLC_UpperBound_Label.Size = new System.Drawing.Size(72, 13);
            this.TLC_UpperBound_Label.TabIndex = 9;
            this.TLC_UpperBound_Label.Text = "Upper Bound";
            // 
            // TLC_UpperBoundValue_Label
            // 
            this.TLC_UpperBoundValue_Label.Location = new System.Drawing.Point(108, 160);
            this.TLC_UpperBoundValue_Label.Name = "TLC_UpperBoundValue_Label";
            this.TLC_UpperBoundValue_Label.Size = new System.Drawing.Size(80, 13);
            this.TLC_UpperBoundValue_Label.TabIndex = 10;
            this.TLC_UpperBoundValue_Label.Text = "0";
            // 
            // TLC_TrainingGoals_GroupBox
            // 
            this.TLC_TrainingGoals_GroupBox.Controls.Add(this.TLC_MaxStrength_RadioButton);
            this.TLC_TrainingGoals_GroupBox.Controls.Add(this.TLC_MuscleGrowth_RadioButton);
            this.TLC_TrainingGoals_GroupBox.Controls.Add(this.TLC_MuscleEndurance_RadioButton);
            this.TLC_TrainingGoals_GroupBox.Location = new System.Drawing.Point(224, 12);
            this.TLC_TrainingGoals_GroupBox.Name = "TLC_TrainingGoals_GroupBox";
            this.TLC_TrainingGoals_GroupBox.Size = new System.Drawing.Size(144, 107);
            this.TLC_TrainingGoals_GroupBox.TabIndex = 1;
            this.TLC_TrainingGoals_GroupBox.Text = "Training Goals";
            // 
            // TLC_MaxStrength_RadioButton
            // 
            this.TLC_MaxStrength_RadioButton.AutoSize = true;
            this.TLC_MaxStrength_RadioButton.Checked = true;
            this.TLC_MaxStrength_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.TLC_MaxStrength_RadioButton.Name = "TLC_MaxStrength_RadioButton";
            this.TLC_MaxStrength_RadioButton.Size = new System.Drawing.Size(98, 17);
            this.TLC_MaxStrength_RadioButton.TabIndex = 0;
            this.TLC_MaxStrength_RadioButton.TabStop = true;
            this.TLC_MaxStrength_RadioButton.Text = "Max Strength";
            this.TLC_MaxStrength_RadioButton.UseVisualStyleBackColor = true;
            // 
            // TLC_MuscleGrowth_RadioButton
            // 
            this.TLC_MuscleGrowth_RadioButton.AutoSize = true;
            this.TLC_MuscleGrowth_RadioButton.Location = new System.Drawing.Point(12, 51);
            this.TLC_MuscleGrowth_RadioButton.Name = "TLC_MuscleGrowth_RadioButton";
            this.TLC_MuscleGrowth_RadioButton.Size = new System.Drawing.Size(106, 17);
            this.TLC_MuscleGrowth_RadioButton.TabIndex = 1;
            this.TLC_MuscleGrowth_RadioButton.Text = "Muscle Growth";
            this.TLC_MuscleGrowth_RadioButton.UseVisualStyleBackColor = true;
            // 
            // TLC_MuscleEndurance_RadioButton
            // 
            this.TLC_MuscleEndurance_RadioButton.AutoSize = true;
            this.TLC_MuscleEndurance_RadioButton.Location = new System.Drawing.Point(12, 78);
            this.TLC_MuscleEndurance_RadioButton.Name = "TLC_MuscleEndurance_RadioButton";
            this.TLC_MuscleEndurance_RadioButton.Size = new System.Drawing.Size(120, 17);
            this.TLC_MuscleEndurance_RadioButton.TabIndex = 2;
            this.TLC_MuscleEndurance_RadioButton.Text = "Muscle Endurance";
            this.TLC_MuscleEndurance_RadioButton.UseVisualStyleBackColor = true;
            // 
            // STATS
            // 
            this.STATS.Controls.Add(this.SR_LastSaveDate_Label);
            this.STATS.Controls.Add(this.SR_LastSaveDateText_Label);
            this.STATS.Controls.Add(this.SR_TDCE_Label);
            this.STATS.Controls.Add(this.SR_TDCEText_Label);
            this.STATS.Controls.Add(this.SR_TDCEUnits_Label);
            this.STATS.Controls.Add(this.SR_LowCal_Label);
            this.STATS.Controls.Add(this.SR_LowCalText_Label);
            this.STATS.Controls.Add(this.SR_LowCalUnits_Label);
            this.STATS.Controls.Add(this.SR_HighCal_Label);
            this.STATS.Controls.Add(this.SR_HighCalText_Label);
            this.STATS.Controls.Add(this.SR_HighCalUnits_Label);
            this.STATS.Controls.Add(this.SR_Carbohydrates_Label);
            this.STATS.Controls.Add(this.SR_CarbLow_Label);
            this.STATS.Controls.Add(this.SR_CarbLowText_Label);
            this.STATS.Controls.Add(this.SR_CarbLowUnits_Label);
            this.STATS.Controls.Add(this.SR_CarbHigh_Label);
            this.STATS.Controls.Add(this.SR_CarbHighText_Label);
            this.STATS.Controls.Add(this.SR_CarbHighUnits_Label);
            this.STATS.Controls.Add(this.SR_Protein_Label);
            this.STATS.Controls.Add(this.SR_ProLow_Label);
            this.STATS.Controls.Add(this.SR_ProLowText_Label);
            this.STATS.Controls.Add(this.SR_ProLowUnits_Label);
            this.STATS.Controls.Add(this.SR_ProHigh_Label);
            this.STATS.Controls.Add(this.SR_ProHighText_Label);
            this.STATS.Controls.Add(this.SR_ProHighUnits_Label);
            this.STATS.Controls.Add(this.SR_Fats_Label);
            this.STATS.Controls.Add(this.SR_FatsLow_Label);
            this.STATS.Controls.Add(this.SR_FatsLowText_Label);
            this.STATS.Controls.Add(this.SR_FatsLowUnits_Label);
            this.STATS.Controls.Add(this.SR_FatsHigh_Label);
            this.STATS.Controls.Add(this.SR_FatsHighText_Label);
            this.STATS.Controls.Add(this.SR_FatsHighUnits_Label);
            this.STATS.Controls.Add(this.SR_BMI_Label);
            this.STATS.Controls.Add(this.SR_BMIText_Label);
            this.STATS.Controls.Add(this.SR_BMICat_Label);
            this.STATS.Controls.Add(this.SR_MaxHeartRate_Label);
            this.STATS.Controls.Add(this.SR_MaxHeartRateText_Label);
            this.STATS.Controls.Add(this.SR_Current_Label);
            this.STATS.Controls.Add(this.SR_Ideal_Label);
            this.STATS.Controls.Add(this.SR_Neck_Label);
            this.STATS.Controls.Add(this.SR_NeckCurrent_Label);
            this.STATS.Controls.Add(this.SR_NeckIdeal_Label);
            this.STATS.Controls.Add(this.SR_Chest_Label);
            this.STATS.Controls.Add(this.SR_ChestCurrent_Label);
            this.STATS.Controls.Add(this.SR_ChestIdeal_Label);
            this.STATS.Controls.Add(this.SR_UpperArm_Label);
            this.STATS.Controls.Add(this.SR_ArmCurrent_Label);
            this.STATS.Controls.Add(this.SR_ArmIdeal_Label);
            this.STATS.Controls.Add(this.SR_Waist_Label);
            this.STATS.Controls.Add(this.SR_WaistCurrent_Label);
            this.STATS.Controls.Add(this.SR_WaistIdeal_Label);
            this.STATS.Controls.Add(this.SR_Thigh_Label);
            this.STATS.Controls.Add(this.SR_ThighCurrent_Label);
            this.STATS.Controls.Add(this.SR_ThighIdeal_Label);
            this.STATS.Controls.Add(this.SR_Calf_Label);
            this.STATS.Controls.Add(this.SR_CalfCurrent_Label);
            this.STATS.Controls.Add(this.SR_CalfIdeal_Label);
            this.STATS.AutoScroll = true;
            this.STATS.Location = new System.Drawing.Point(4, 22);
            this.STATS.Name = "STATS";
            this.STATS.Padding = new System.Windows.Forms.Padding(3);
            this.STATS.Size = new System.Drawing.Size(1292, 824);
            this.STATS.TabIndex = 2;
            this.STATS.Text = "Statistics";
            this.STATS.UseVisualStyleBackColor = true;
            // 
            // SR_LastSaveDate_Label
            // 
            this.SR_LastSaveDate_Label.AutoSize = true;
            this.SR_LastSaveDate_Label.Location = new System.Drawing.Point(20, 23);
            this.SR_LastSaveDate_Label.Name = "SR_LastSaveDate_Label";
            this.SR_LastSaveDate_Label.Size = new System.Drawing.Size(90, 13);
            this.SR_LastSaveDate_Label.TabIndex = 0;
            this.SR_LastSaveDate_Label.Text = "Last Save Date";
            // 
            // SR_LastSaveDateText_Label
            // 
            this.SR_LastSaveDateText_Label.Location = new System.Drawing.Point(136, 23);
            this.SR_LastSaveDateText_Label.Name = "SR_LastSaveDateText_Label";
            this.SR_LastSaveDateText_Label.Size = new System.Drawing.Size(200, 13);
            this.SR_LastSaveDateText_Label.TabIndex = 1;
            this.SR_LastSaveDateText_Label.Text = "";
            // 
            // SR_TDCE_Label
            // 
            this.SR_TDCE_Label.AutoSize = true;
            this.SR_TDCE_Label.Location = new System.Drawing.Point(20, 47);
            this.SR_TDCE_Label.Name = "SR_TDCE_Label";
            this.SR_TDCE_Label.Size = new System.Drawing.Size(36, 13);
            this.SR_TDCE_Label.TabIndex = 2;
            this.SR_TDCE_Label.Text = "TDCE";
            // 
            // SR_TDCEText_Label
            // 
            this.SR_TDCEText_Label.Location = new System.Drawing.Point(136, 47);
            this.SR_TDCEText_Label.Name = "SR_TDCEText_Label";
            this.SR_TDCEText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_TDCEText_Label.TabIndex = 3;
            this.SR_TDCEText_Label.Text = "0";
            // 
            // SR_TDCEUnits_Label
            // 
            this.SR_TDCEUnits_Label.AutoSize = true;
            this.SR_TDCEUnits_Label.Location = new System.Drawing.Point(242, 47);
            this.SR_TDCEUnits_Label.Name = "SR_TDCEUnits_Label";
            this.SR_TDCEUnits_Label.Size = new System.Drawing.Size(20, 13);
            this.SR_TDCEUnits_Label.TabIndex = 4;
            this.SR_TDCEUnits_Label.Text = "cal";
            // 
            // SR_LowCal_Label
            // 
            this.SR_LowCal_Label.AutoSize = true;
            this.SR_LowCal_Label.Location = new System.Drawing.Point(20, 71);
            this.SR_LowCal_Label.Name = "SR_LowCal_Label";
            this.SR_LowCal_Label.Size = new System.Drawing.Size(78, 13);
            this.SR_LowCal_Label.TabIndex = 5;
            this.SR_LowCal_Label.Text = "Low Calories";
            // 
            // SR_LowCalText_Label
            // 
            this.SR_LowCalText_Label.Location = new System.Drawing.Point(136, 71);
            this.SR_LowCalText_Label.Name = "SR_LowCalText_Label";
            this.SR_LowCalText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_LowCalText_Label.TabIndex = 6;
            this.SR_LowCalText_Label.Text = "0";
            // 
            // SR_LowCalUnits_Label
            // 
            this.SR_LowCalUnits_Label.AutoSize = true;
            this.SR_LowCalUnits_Label.Location = new System.Drawing.Point(242, 71);
            this.SR_LowCalUnits_Label.Name = "SR_LowCalUnits_Label";
            this.SR_LowCalUnits_Label.Size = new System.Drawing.Size(20, 13);
            this.SR_LowCalUnits_Label.TabIndex = 7;
            this.SR_LowCalUnits_Label.Text = "cal";
            // 
            // SR_HighCal_Label
            // 
            this.SR_HighCal_Label.AutoSize = true;
            this.SR_HighCal_Label.Location = new System.Drawing.Point(20, 95);
            this.SR_HighCal_Label.Name = "SR_HighCal_Label";
            this.SR_HighCal_Label.Size = new System.Drawing.Size(78, 13);
            this.SR_HighCal_Label.TabIndex = 8;
            this.SR_HighCal_Label.Text = "High Calories";
            // 
            // SR_HighCalText_Label
            // 
            this.SR_HighCalText_Label.Location = new System.Drawing.Point(136, 95);
            this.SR_HighCalText_Label.Name = "SR_HighCalText_Label";
            this.SR_HighCalText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_HighCalText_Label.TabIndex = 9;
            this.SR_HighCalText_Label.Text = "0";
            // 
            // SR_HighCalUnits_Label
            // 
            this.SR_HighCalUnits_Label.AutoSize = true;
            this.SR_HighCalUnits_Label.Location = new System.Drawing.Point(242, 95);
            this.SR_HighCalUnits_Label.Name = "SR_HighCalUnits_Label";
            this.SR_HighCalUnits_Label.Size = new System.Drawing.Size(20, 13);
            this.SR_HighCalUnits_Label.TabIndex = 10;
            this.SR_HighCalUnits_Label.Text = "cal";
            // 
            // SR_Carbohydrates_Label
            // 
            this.SR_Carbohydrates_Label.AutoSize = true;
            this.SR_Carbohydrates_Label.Location = new System.Drawing.Point(20, 119);
            this.SR_Carbohydrates_Label.Name = "SR_Carbohydrates_Label";
            this.SR_Carbohydrates_Label.Size = new System.Drawing.Size(84, 13);
            this.SR_Carbohydrates_Label.TabIndex = 11;
            this.SR_Carbohydrates_Label.Text = "Carbohydrates";
            // 
            // SR_CarbLow_Label
            // 
            this.SR_CarbLow_Label.AutoSize = true;
            this.SR_CarbLow_Label.Location = new System.Drawing.Point(20, 143);
            this.SR_CarbLow_Label.Name = "SR_CarbLow_Label";
            this.SR_CarbLow_Label.Size = new System.Drawing.Size(28, 13);
            this.SR_CarbLow_Label.TabIndex = 12;
            this.SR_CarbLow_Label.Text = "Low";
            // 
            // SR_CarbLowText_Label
            // 
            this.SR_CarbLowText_Label.Location = new System.Drawing.Point(136, 143);
            this.SR_CarbLowText_Label.Name = "SR_CarbLowText_Label";
            this.SR_CarbLowText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_CarbLowText_Label.TabIndex = 13;
            this.SR_CarbLowText_Label.Text = "0";
            // 
            // SR_CarbLowUnits_Label
            // 
            this.SR_CarbLowUnits_Label.AutoSize = true;
            this.SR_CarbLowUnits_Label.Location = new System.Drawing.Point(242, 143);
            this.SR_CarbLowUnits_Label.Name = "SR_CarbLowUnits_Label";
            this.SR_CarbLowUnits_Label.Size = new System.Drawing.Size(10, 13);
            this.SR_CarbLowUnits_Label.TabIndex = 14;
            this.SR_CarbLowUnits_Label.Text = "g";
            // 
            // SR_CarbHigh_Label
            // 
            this.SR_CarbHigh_Label.AutoSize = true;
            this.SR_CarbHigh_Label.Location = new System.Drawing.Point(20, 167);
            this.SR_CarbHigh_Label.Name = "SR_CarbHigh_Label";
            this.SR_CarbHigh_Label.Size = new System.Drawing.Size(28, 13);
            this.SR_CarbHigh_Label.TabIndex = 15;
            this.SR_CarbHigh_Label.Text = "High";
            // 
            // SR_CarbHighText_Label
            // 
            this.SR_CarbHighText_Label.Location = new System.Drawing.Point(136, 167);
            this.SR_CarbHighText_Label.Name = "SR_CarbHighText_Label";
            this.SR_CarbHighText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_CarbHighText_Label.TabIndex = 16;
            this.SR_CarbHighText_Label.Text = "0";
            // 
            // SR_CarbHighUnits_Label
            // 
            this.SR_CarbHighUnits_Label.AutoSize = true;
            this.SR_CarbHighUnits_Label.Location = new System.Drawing.Point(242, 167);
            this.SR_CarbHighUnits_Label.Name = "SR_CarbHighUnits_Label";
            this.SR_CarbHighUnits_Label.Size = new System.Drawing.Size(10, 13);
            this.SR_CarbHighUnits_Label.TabIndex = 17;
            this.SR_CarbHighUnits_Label.Text = "g";
            // 
            // SR_Protein_Label
            // 
            this.SR_Protein_Label.AutoSize = true;
            this.SR_Protein_Label.Location = new System.Drawing.Point(20, 191);
            this.SR_Protein_Label.Name = "SR_Protein_Label";
            this.SR_Protein_Label.Size = new System.Drawing.Size(46, 13);
            this.SR_Protein_Label.TabIndex = 18;
            this.SR_Protein_Label.Text = "Protein";
            // 
            // SR_ProLow_Label
            // 
            this.SR_ProLow_Label.AutoSize = true;
            this.SR_ProLow_Label.Location = new System.Drawing.Point(20, 215);
            this.SR_ProLow_Label.Name = "SR_ProLow_Label";
            this.SR_ProLow_Label.Size = new System.Drawing.Size(28, 13);
            this.SR_ProLow_Label.TabIndex = 19;
            this.SR_ProLow_Label.Text = "Low";
            // 
            // SR_ProLowText_Label
            // 
            this.SR_ProLowText_Label.Location = new System.Drawing.Point(136, 215);
            this.SR_ProLowText_Label.Name = "SR_ProLowText_Label";
            this.SR_ProLowText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_ProLowText_Label.TabIndex = 20;
            this.SR_ProLowText_Label.Text = "0";
            // 
            // SR_ProLowUnits_Label
            // 
            this.SR_ProLowUnits_Label.AutoSize = true;
            this.SR_ProLowUnits_Label.Location = new System.Drawing.Point(242, 215);
            this.SR_ProLowUnits_Label.Name = "SR_ProLowUnits_Label";
            this.SR_ProLowUnits_Label.Size = new System.Drawing.Size(10, 13);
            this.SR_ProLowUnits_Label.TabIndex = 21;
            this.SR_ProLowUnits_Label.Text = "g";
            // 
            // SR_ProHigh_Label
            // 
            this.SR_ProHigh_Label.AutoSize = true;
            this.SR_ProHigh_Label.Location = new System.Drawing.Point(20, 239);
            this.SR_ProHigh_Label.Name = "SR_ProHigh_Label";
            this.SR_ProHigh_Label.Size = new System.Drawing.Size(28, 13);
            this.SR_ProHigh_Label.TabIndex = 22;
            this.SR_ProHigh_Label.Text = "High";
            // 
            // SR_ProHighText_Label
            // 
            this.SR_ProHighText_Label.Location = new System.Drawing.Point(136, 239);
            this.SR_ProHighText_Label.Name = "SR_ProHighText_Label";
            this.SR_ProHighText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_ProHighText_Label.TabIndex = 23;
            this.SR_ProHighText_Label.Text = "0";
            // 
            // SR_ProHighUnits_Label
            // 
            this.SR_ProHighUnits_Label.AutoSize = true;
            this.SR_ProHighUnits_Label.Location = new System.Drawing.Point(242, 239);
            this.SR_ProHighUnits_Label.Name = "SR_ProHighUnits_Label";
            this.SR_ProHighUnits_Label.Size = new System.Drawing.Size(10, 13);
            this.SR_ProHighUnits_Label.TabIndex = 24;
            this.SR_ProHighUnits_Label.Text = "g";
            // 
            // SR_Fats_Label
            // 
            this.SR_Fats_Label.AutoSize = true;
            this.SR_Fats_Label.Location = new System.Drawing.Point(20, 263);
            this.SR_Fats_Label.Name = "SR_Fats_Label";
            this.SR_Fats_Label.Size = new System.Drawing.Size(30, 13);
            this.SR_Fats_Label.TabIndex = 25;
            this.SR_Fats_Label.Text = "Fats";
            // 
            // SR_FatsLow_Label
            // 
            this.SR_FatsLow_Label.AutoSize = true;
            this.SR_FatsLow_Label.Location = new System.Drawing.Point(20, 287);
            this.SR_FatsLow_Label.Name = "SR_FatsLow_Label";
            this.SR_FatsLow_Label.Size = new System.Drawing.Size(28, 13);
            this.SR_FatsLow_Label.TabIndex = 26;
            this.SR_FatsLow_Label.Text = "Low";
            // 
            // SR_FatsLowText_Label
            // 
            this.SR_FatsLowText_Label.Location = new System.Drawing.Point(136, 287);
            this.SR_FatsLowText_Label.Name = "SR_FatsLowText_Label";
            this.SR_FatsLowText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_FatsLowText_Label.TabIndex = 27;
            this.SR_FatsLowText_Label.Text = "0";
            // 
            // SR_FatsLowUnits_Label
            // 
            this.SR_FatsLowUnits_Label.AutoSize = true;
            this.SR_FatsLowUnits_Label.Location = new System.Drawing.Point(242, 287);
            this.SR_FatsLowUnits_Label.Name = "SR_FatsLowUnits_Label";
            this.SR_FatsLowUnits_Label.Size = new System.Drawing.Size(10, 13);
            this.SR_FatsLowUnits_Label.TabIndex = 28;
            this.SR_FatsLowUnits_Label.Text = "g";
            // 
            // SR_FatsHigh_Label
            // 
            this.SR_FatsHigh_Label.AutoSize = true;
            this.SR_FatsHigh_Label.Location = new System.Drawing.Point(20, 311);
            this.SR_FatsHigh_Label.Name = "SR_FatsHigh_Label";
            this.SR_FatsHigh_Label.Size = new System.Drawing.Size(28, 13);
            this.SR_FatsHigh_Label.TabIndex = 29;
            this.SR_FatsHigh_Label.Text = "High";
            // 
            // SR_FatsHighText_Label
            // 
            this.SR_FatsHighText_Label.Location = new System.Drawing.Point(136, 311);
            this.SR_FatsHighText_Label.Name = "SR_FatsHighText_Label";
            this.SR_FatsHighText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_FatsHighText_Label.TabIndex = 30;
            this.SR_FatsHighText_Label.Text = "0";
            // 
            // SR_FatsHighUnits_Label
            // 
            this.SR_FatsHighUnits_Label.AutoSize = true;
            this.SR_FatsHighUnits_Label.Location = new System.Drawing.Point(242, 311);
            this.SR_FatsHighUnits_Label.Name = "SR_FatsHighUnits_Label";
            this.SR_FatsHighUnits_Label.Size = new System.Drawing.Size(10, 13);
            this.SR_FatsHighUnits_Label.TabIndex = 31;
            this.SR_FatsHighUnits_Label.Text = "g";
            // 
            // SR_BMI_Label
            // 
            this.SR_BMI_Label.AutoSize = true;
            this.SR_BMI_Label.Location = new System.Drawing.Point(20, 335);
            this.SR_BMI_Label.Name = "SR_BMI_Label";
            this.SR_BMI_Label.Size = new System.Drawing.Size(30, 13);
            this.SR_BMI_Label.TabIndex = 32;
            this.SR_BMI_Label.Text = "BMI";
            // 
            // SR_BMIText_Label
            // 
            this.SR_BMIText_Label.Location = new System.Drawing.Point(136, 335);
            this.SR_BMIText_Label.Name = "SR_BMIText_Label";
            this.SR_BMIText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_BMIText_Label.TabIndex = 33;
            this.SR_BMIText_Label.Text = "0";
            // 
            // SR_BMICat_Label
            // 
            this.SR_BMICat_Label.Location = new System.Drawing.Point(242, 335);
            this.SR_BMICat_Label.Name = "SR_BMICat_Label";
            this.SR_BMICat_Label.Size = new System.Drawing.Size(160, 13);
            this.SR_BMICat_Label.TabIndex = 34;
            this.SR_BMICat_Label.Text = "";
            // 
            // SR_MaxHeartRate_Label
            // 
            this.SR_MaxHeartRate_Label.AutoSize = true;
            this.SR_MaxHeartRate_Label.Location = new System.Drawing.Point(20, 359);
            this.SR_MaxHeartRate_Label.Name = "SR_MaxHeartRate_Label";
            this.SR_MaxHeartRate_Label.Size = new System.Drawing.Size(92, 13);
            this.SR_MaxHeartRate_Label.TabIndex = 35;
            this.SR_MaxHeartRate_Label.Text = "Max Heart Rate";
            // 
            // SR_MaxHeartRateText_Label
            // 
            this.SR_MaxHeartRateText_Label.Location = new System.Drawing.Point(136, 359);
            this.SR_MaxHeartRateText_Label.Name = "SR_MaxHeartRateText_Label";
            this.SR_MaxHeartRateText_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_MaxHeartRateText_Label.TabIndex = 36;
            this.SR_MaxHeartRateText_Label.Text = "0";
            // 
            // SR_Current_Label
            // 
            this.SR_Current_Label.AutoSize = true;
            this.SR_Current_Label.Location = new System.Drawing.Point(558, 23);
            this.SR_Current_Label.Name = "SR_Current_Label";
            this.SR_Current_Label.Size = new System.Drawing.Size(48, 13);
            this.SR_Current_Label.TabIndex = 37;
            this.SR_Current_Label.Text = "Current";
            // 
            // SR_Ideal_Label
            // 
            this.SR_Ideal_Label.AutoSize = true;
            this.SR_Ideal_Label.Location = new System.Drawing.Point(664, 23);
            this.SR_Ideal_Label.Name = "SR_Ideal_Label";
            this.SR_Ideal_Label.Size = new System.Drawing.Size(34, 13);
            this.SR_Ideal_Label.TabIndex = 38;
            this.SR_Ideal_Label.Text = "Ideal";
            // 
            // SR_Neck_Label
            // 
            this.SR_Neck_Label.AutoSize = true;
            this.SR_Neck_Label.Location = new System.Drawing.Point(462, 47);
            this.SR_Neck_Label.Name = "SR_Neck_Label";
            this.SR_Neck_Label.Size = new System.Drawing.Size(30, 13);
            this.SR_Neck_Label.TabIndex = 39;
            this.SR_Neck_Label.Text = "Neck";
            // 
            // SR_NeckCurrent_Label
            // 
            this.SR_NeckCurrent_Label.Location = new System.Drawing.Point(558, 47);
            this.SR_NeckCurrent_Label.Name = "SR_NeckCurrent_Label";
            this.SR_NeckCurrent_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_NeckCurrent_Label.TabIndex = 40;
            this.SR_NeckCurrent_Label.Text = "0";
            // 
            // SR_NeckIdeal_Label
            // 
            this.SR_NeckIdeal_Label.Location = new System.Drawing.Point(664, 47);
            this.SR_NeckIdeal_Label.Name = "SR_NeckIdeal_Label";
            this.SR_NeckIdeal_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_NeckIdeal_Label.TabIndex = 41;
            this.SR_NeckIdeal_Label.Text = "0";
            // 
            // SR_Chest_Label
            // 
            this.SR_Chest_Label.AutoSize = true;
            this.SR_Chest_Label.Location = new System.Drawing.Point(462, 71);
            this.SR_Chest_Label.Name = "SR_Chest_Label";
            this.SR_Chest_Label.Size = new System.Drawing.Size(36, 13);
            this.SR_Chest_Label.TabIndex = 42;
            this.SR_Chest_Label.Text = "Chest";
            // 
            // SR_ChestCurrent_Label
            // 
            this.SR_ChestCurrent_Label.Location = new System.Drawing.Point(558, 71);
            this.SR_ChestCurrent_Label.Name = "SR_ChestCurrent_Label";
            this.SR_ChestCurrent_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_ChestCurrent_Label.TabIndex = 43;
            this.SR_ChestCurrent_Label.Text = "0";
            // 
            // SR_ChestIdeal_Label
            // 
            this.SR_ChestIdeal_Label.Location = new System.Drawing.Point(664, 71);
            this.SR_ChestIdeal_Label.Name = "SR_ChestIdeal_Label";
            this.SR_ChestIdeal_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_ChestIdeal_Label.TabIndex = 44;
            this.SR_ChestIdeal_Label.Text = "0";
            // 
            // SR_UpperArm_Label
            // 
            this.SR_UpperArm_Label.AutoSize = true;
            this.SR_UpperArm_Label.Location = new System.Drawing.Point(462, 95);
            this.SR_UpperArm_Label.Name = "SR_UpperArm_Label";
            this.SR_UpperArm_Label.Size = new System.Drawing.Size(64, 13);
            this.SR_UpperArm_Label.TabIndex = 45;
            this.SR_UpperArm_Label.Text = "Upper Arm";
            // 
            // SR_ArmCurrent_Label
            // 
            this.SR_ArmCurrent_Label.Location = new System.Drawing.Point(558, 95);
            this.SR_ArmCurrent_Label.Name = "SR_ArmCurrent_Label";
            this.SR_ArmCurrent_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_ArmCurrent_Label.TabIndex = 46;
            this.SR_ArmCurrent_Label.Text = "0";
            // 
            // SR_ArmIdeal_Label
            // 
            this.SR_ArmIdeal_Label.Location = new System.Drawing.Point(664, 95);
            this.SR_ArmIdeal_Label.Name = "SR_ArmIdeal_Label";
            this.SR_ArmIdeal_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_ArmIdeal_Label.TabIndex = 47;
            this.SR_ArmIdeal_Label.Text = "0";
            // 
            // SR_Waist_Label
            // 
            this.SR_Waist_Label.AutoSize = true;
            this.SR_Waist_Label.Location = new System.Drawing.Point(462, 119);
            this.SR_Waist_Label.Name = "SR_Waist_Label";
            this.SR_Waist_Label.Size = new System.Drawing.Size(36, 13);
            this.SR_Waist_Label.TabIndex = 48;
            this.SR_Waist_Label.Text = "Waist";
            // 
            // SR_WaistCurrent_Label
            // 
            this.SR_WaistCurrent_Label.Location = new System.Drawing.Point(558, 119);
            this.SR_WaistCurrent_Label.Name = "SR_WaistCurrent_Label";
            this.SR_WaistCurrent_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_WaistCurrent_Label.TabIndex = 49;
            this.SR_WaistCurrent_Label.Text = "0";
            // 
            // SR_WaistIdeal_Label
            // 
            this.SR_WaistIdeal_Label.Location = new System.Drawing.Point(664, 119);
            this.SR_WaistIdeal_Label.Name = "SR_WaistIdeal_Label";
            this.SR_WaistIdeal_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_WaistIdeal_Label.TabIndex = 50;
            this.SR_WaistIdeal_Label.Text = "0";
            // 
            // SR_Thigh_Label
            // 
            this.SR_Thigh_Label.AutoSize = true;
            this.SR_Thigh_Label.Location = new System.Drawing.Point(462, 143);
            this.SR_Thigh_Label.Name = "SR_Thigh_Label";
            this.SR_Thigh_Label.Size = new System.Drawing.Size(34, 13);
            this.SR_Thigh_Label.TabIndex = 51;
            this.SR_Thigh_Label.Text = "Thigh";
            // 
            // SR_ThighCurrent_Label
            // 
            this.SR_ThighCurrent_Label.Location = new System.Drawing.Point(558, 143);
            this.SR_ThighCurrent_Label.Name = "SR_ThighCurrent_Label";
            this.SR_ThighCurrent_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_ThighCurrent_Label.TabIndex = 52;
            this.SR_ThighCurrent_Label.Text = "0";
            // 
            // SR_ThighIdeal_Label
            // 
            this.SR_ThighIdeal_Label.Location = new System.Drawing.Point(664, 143);
            this.SR_ThighIdeal_Label.Name = "SR_ThighIdeal_Label";
            this.SR_ThighIdeal_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_ThighIdeal_Label.TabIndex = 53;
            this.SR_ThighIdeal_Label.Text = "0";
            // 
            // SR_Calf_Label
            // 
            this.SR_Calf_Label.AutoSize = true;
            this.SR_Calf_Label.Location = new System.Drawing.Point(462, 167);
            this.SR_Calf_Label.Name = "SR_Calf_Label";
            this.SR_Calf_Label.Size = new System.Drawing.Size(28, 13);
            this.SR_Calf_Label.TabIndex = 54;
            this.SR_Calf_Label.Text = "Calf";
            // 
            // SR_CalfCurrent_Label
            // 
            this.SR_CalfCurrent_Label.Location = new System.Drawing.Point(558, 167);
            this.SR_CalfCurrent_Label.Name = "SR_CalfCurrent_Label";
            this.SR_CalfCurrent_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_CalfCurrent_Label.TabIndex = 55;
            this.SR_CalfCurrent_Label.Text = "0";
            // 
            // SR_CalfIdeal_Label
            // 
            this.SR_CalfIdeal_Label.Location = new System.Drawing.Point(664, 167);
            this.SR_CalfIdeal_Label.Name = "SR_CalfIdeal_Label";
            this.SR_CalfIdeal_Label.Size = new System.Drawing.Size(100, 13);
            this.SR_CalfIdeal_Label.TabIndex = 56;
            this.SR_CalfIdeal_Label.Text = "0";
            // 
            // DIETLOG
            // 
            this.DIETLOG.Controls.Add(this.DO_DateTime_GroupBox);
            this.DIETLOG.Controls.Add(this.DO_Info_GroupBox);
            this.DIETLOG.Controls.Add(this.DO_Action_GroupBox);
            this.DIETLOG.Controls.Add(this.DO_DataGridView);
            this.DIETLOG.Controls.Add(this.DO_Save_Button);
            this.DIETLOG.Controls.Add(this.DO_Message_TextBox);
            this.DIETLOG.AutoScroll = true;
            this.DIETLOG.Location = new System.Drawing.Point(4, 22);
            this.DIETLOG.Name = "DIETLOG";
            this.DIETLOG.Padding = new System.Windows.Forms.Padding(3);
            this.DIETLOG.Size = new System.Drawing.Size(1292, 824);
            this.DIETLOG.TabIndex = 3;
            this.DIETLOG.Text = "Diet Log";
            this.DIETLOG.UseVisualStyleBackColor = true;
            // 
            // DO_DateTime_GroupBox
            // 
            this.DO_DateTime_GroupBox.Controls.Add(this.DO_Date_Label);
            this.DO_DateTime_GroupBox.Controls.Add(this.DO_ConsumeDate_DTP);
            this.DO_DateTime_GroupBox.Controls.Add(this.DO_MealTime_Label);
            this.DO_DateTime_GroupBox.Controls.Add(this.DO_MealHr_ComboBox);
            this.DO_DateTime_GroupBox.Controls.Add(this.DO_HrMinSep_Label);
            this.DO_DateTime_GroupBox.Controls.Add(this.DO_MealMin_ComboBox);
            this.DO_DateTime_GroupBox.Controls.Add(this.DO_MinSecSep_Label);
            this.DO_DateTime_GroupBox.Controls.Add(this.DO_MealSec_ComboBox);
            this.DO_DateTime_GroupBox.Location = new System.Drawing.Point(12, 12);
            this.DO_DateTime_GroupBox.Name = "DO_DateTime_GroupBox";
            this.DO_DateTime_GroupBox.Size = new System.Drawing.Size(224, 130);
            this.DO_DateTime_GroupBox.TabIndex = 0;
            this.DO_DateTime_GroupBox.Text = "Date / Time";
            // 
            // DO_Date_Label
            // 
            this.DO_Date_Label.AutoSize = true;
            this.DO_Date_Label.Location = new System.Drawing.Point(12, 25);
            this.DO_Date_Label.Name = "DO_Date_Label";
            this.DO_Date_Label.Size = new System.Drawing.Size(30, 13);
            this.DO_Date_Label.TabIndex = 0;
            this.DO_Date_Label.Text = "Date";
            // 
            // DO_ConsumeDate_DTP
            // 
            this.DO_ConsumeDate_DTP.Location = new System.Drawing.Point(12, 47);
            this.DO_ConsumeDate_DTP.Name = "DO_ConsumeDate_DTP";
            this.DO_ConsumeDate_DTP.Size = new System.Drawing.Size(200, 20);
            this.DO_ConsumeDate_DTP.TabIndex = 1;
            this.DO_ConsumeDate_DTP.ValueChanged += new System.EventHandler(this.DO_ConsumeDate_DTP_SelectedDateChanged);
            // 
            // DO_MealTime_Label
            // 
            this.DO_MealTime_Label.AutoSize = true;
            this.DO_MealTime_Label.Location = new System.Drawing.Point(12, 75);
            this.DO_MealTime_Label.Name = "DO_MealTime_Label";
            this.DO_MealTime_Label.Size = new System.Drawing.Size(62, 13);
            this.DO_MealTime_Label.TabIndex = 2;
            this.DO_MealTime_Label.Text = "Meal Time";
            // 
            // DO_MealHr_ComboBox
            // 
            this.DO_MealHr_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DO_MealHr_ComboBox.FormattingEnabled = true;
            this.DO_MealHr_ComboBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.DO_MealHr_ComboBox.Location = new System.Drawing.Point(12, 97);
            this.DO_MealHr_ComboBox.Name = "DO_MealHr_ComboBox";
            this.DO_MealHr_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.DO_MealHr_ComboBox.TabIndex = 3;
            // 
            // DO_HrMinSep_Label
            // 
            this.DO_HrMinSep_Label.AutoSize = true;
            this.DO_HrMinSep_Label.Location = new System.Drawing.Point(63, 100);
            this.DO_HrMinSep_Label.Name = "DO_HrMinSep_Label";
            this.DO_HrMinSep_Label.Size = new System.Drawing.Size(8, 13);
            this.DO_HrMinSep_Label.TabIndex = 4;
            this.DO_HrMinSep_Label.Text = ":";
            // 
            // DO_MealMin_ComboBox
            // 
            this.DO_MealMin_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DO_MealMin_ComboBox.FormattingEnabled = true;
            this.DO_MealMin_ComboBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.DO_MealMin_ComboBox.Location = new System.Drawing.Point(77, 97);
            this.DO_MealMin_ComboBox.Name = "DO_MealMin_ComboBox";
            this.DO_MealMin_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.DO_MealMin_ComboBox.TabIndex = 5;
            // 
            // DO_MinSecSep_Label
            // 
            this.DO_MinSecSep_Label.AutoSize = true;
            this.DO_MinSecSep_Label.Location = new System.Drawing.Point(128, 100);
            this.DO_MinSecSep_Label.Name = "DO_MinSecSep_Label";
            this.DO_MinSecSep_Label.Size = new System.Drawing.Size(8, 13);
            this.DO_MinSecSep_Label.TabIndex = 6;
            this.DO_MinSecSep_Label.Text = ":";
            // 
            // DO_MealSec_ComboBox
            // 
            this.DO_MealSec_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DO_MealSec_ComboBox.FormattingEnabled = true;
            this.DO_MealSec_ComboBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.DO_MealSec_ComboBox.Location = new System.Drawing.Point(142, 97);
            this.DO_MealSec_ComboBox.Name = "DO_MealSec_ComboBox";
            this.DO_MealSec_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.DO_MealSec_ComboBox.TabIndex = 7;
            // 
            // DO_Info_GroupBox
            // 
            this.DO_Info_GroupBox.Controls.Add(this.DO_Meal_Label);
            this.DO_Info_GroupBox.Controls.Add(this.DO_Meal_ComboBox);
            this.DO_Info_GroupBox.Controls.Add(this.DO_Food_Label);
            this.DO_Info_GroupBox.Controls.Add(this.DO_Food_ComboBox);
            this.DO_Info_GroupBox.Controls.Add(this.DO_Servings_Label);
            this.DO_Info_GroupBox.Controls.Add(this.DO_Servings_TextBox);
            this.DO_Info_GroupBox.Controls.Add(this.DO_ServingSize_Label);
            this.DO_Info_GroupBox.Controls.Add(this.DO_ServingSizeNumber_Label);
            this.DO_Info_GroupBox.Controls.Add(this.DO_ServingSizeUnits_Label);
            this.DO_Info_GroupBox.Location = new System.Drawing.Point(248, 12);
            this.DO_Info_GroupBox.Name = "DO_Info_GroupBox";
            this.DO_Info_GroupBox.Size = new System.Drawing.Size(405, 125);
            this.DO_Info_GroupBox.TabIndex = 1;
            this.DO_Info_GroupBox.Text = "Info";
            // 
            // DO_Meal_Label
            // 
            this.DO_Meal_Label.AutoSize = true;
            this.DO_Meal_Label.Location = new System.Drawing.Point(12, 25);
            this.DO_Meal_Label.Name = "DO_Meal_Label";
            this.DO_Meal_Label.Size = new System.Drawing.Size(30, 13);
            this.DO_Meal_Label.TabIndex = 0;
            this.DO_Meal_Label.Text = "Meal";
            // 
            // DO_Meal_ComboBox
            // 
            this.DO_Meal_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DO_Meal_ComboBox.FormattingEnabled = true;
            this.DO_Meal_ComboBox.Items.AddRange(new object[] {
            "Breakfast",
            "Brunch",
            "Lunch",
            "Dinner",
            "Snack #1",
            "Snack #2",
            "Snack #3",
            "Snack #4",
            "Snack #5",
            "Snack #6"});
            this.DO_Meal_ComboBox.Location = new System.Drawing.Point(93, 22);
            this.DO_Meal_ComboBox.Name = "DO_Meal_ComboBox";
            this.DO_Meal_ComboBox.Size = new System.Drawing.Size(121, 21);
            this.DO_Meal_ComboBox.TabIndex = 1;
            // 
            // DO_Food_Label
            // 
            this.DO_Food_Label.AutoSize = true;
            this.DO_Food_Label.Location = new System.Drawing.Point(12, 50);
            this.DO_Food_Label.Name = "DO_Food_Label";
            this.DO_Food_Label.Size = new System.Drawing.Size(30, 13);
            this.DO_Food_Label.TabIndex = 2;
            this.DO_Food_Label.Text = "Food";
            // 
            // DO_Food_ComboBox
            // 
            this.DO_Food_ComboBox.FormattingEnabled = true;
            this.DO_Food_ComboBox.Location = new System.Drawing.Point(93, 47);
            this.DO_Food_ComboBox.Name = "DO_Food_ComboBox";
            this.DO_Food_ComboBox.Size = new System.Drawing.Size(300, 21);
            this.DO_Food_ComboBox.TabIndex = 3;
            this.DO_Food_ComboBox.SelectedIndexChanged += new System.EventHandler(this.DO_Food_ComboBox_SelectedIndexChanged);
            // 
            // DO_Servings_Label
            // 
            this.DO_Servings_Label.AutoSize = true;
            this.DO_Servings_Label.Location = new System.Drawing.Point(12, 75);
            this.DO_Servings_Label.Name = "DO_Servings_Label";
            this.DO_Servings_Label.Size = new System.Drawing.Size(52, 13);
            this.DO_Servings_Label.TabIndex = 4;
            this.DO_Servings_Label.Text = "Servings";
            // 
            // DO_Servings_TextBox
            // 
            this.DO_Servings_TextBox.Location = new System.Drawing.Point(93, 72);
            this.DO_Servings_TextBox.Name = "DO_Servings_TextBox";
            this.DO_Servings_TextBox.Size = new System.Drawing.Size(60, 20);
            this.DO_Servings_TextBox.TabIndex = 5;
            this.DO_Servings_TextBox.TextChanged += new System.EventHandler(this.DO_Servings_TextBox_TextChanged);
            // 
            // DO_ServingSize_Label
            // 
            this.DO_ServingSize_Label.AutoSize = true;
            this.DO_ServingSize_Label.Location = new System.Drawing.Point(12, 100);
            this.DO_ServingSize_Label.Name = "DO_ServingSize_Label";
            this.DO_ServingSize_Label.Size = new System.Drawing.Size(74, 13);
            this.DO_ServingSize_Label.TabIndex = 6;
            this.DO_ServingSize_Label.Text = "Serving Size";
            // 
            // DO_ServingSizeNumber_Label
            // 
            this.DO_ServingSizeNumber_Label.Location = new System.Drawing.Point(93, 100);
            this.DO_ServingSizeNumber_Label.Name = "DO_ServingSizeNumber_Label";
            this.DO_ServingSizeNumber_Label.Size = new System.Drawing.Size(60, 13);
            this.DO_ServingSizeNumber_Label.TabIndex = 7;
            this.DO_ServingSizeNumber_Label.Text = "0";
            // 
            // DO_ServingSizeUnits_Label
            // 
            this.DO_ServingSizeUnits_Label.Location = new System.Drawing.Point(159, 100);
            this.DO_ServingSizeUnits_Label.Name = "DO_ServingSizeUnits_Label";
            this.DO_ServingSizeUnits_Label.Size = new System.Drawing.Size(150, 13);
            this.DO_ServingSizeUnits_Label.TabIndex = 8;
            this.DO_ServingSizeUnits_Label.Text = "";
            // 
            // DO_Action_GroupBox
            // 
            this.DO_Action_GroupBox.Controls.Add(this.DO_Add_RadioButton);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Edit_RadioButton);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Edit_Label);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Edit_ComboBox);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Insert_RadioButton);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Insert_Label);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Insert_ComboBox);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Delete_RadioButton);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Delete_Label);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Delete_ComboBox);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Swap_RadioButton);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Swap1_Label);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Swap1_ComboBox);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Swap2_Label);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Swap2_ComboBox);
            this.DO_Action_GroupBox.Controls.Add(this.DO_Submit_Button);
            this.DO_Action_GroupBox.Location = new System.Drawing.Point(665, 12);
            this.DO_Action_GroupBox.Name = "DO_Action_GroupBox";
            this.DO_Action_GroupBox.Size = new System.Drawing.Size(378, 181);
            this.DO_Action_GroupBox.TabIndex = 2;
            this.DO_Action_GroupBox.Text = "Action";
            // 
            // DO_Add_RadioButton
            // 
            this.DO_Add_RadioButton.AutoSize = true;
            this.DO_Add_RadioButton.Checked = true;
            this.DO_Add_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.DO_Add_RadioButton.Name = "DO_Add_RadioButton";
            this.DO_Add_RadioButton.Size = new System.Drawing.Size(42, 17);
            this.DO_Add_RadioButton.TabIndex = 0;
            this.DO_Add_RadioButton.TabStop = true;
            this.DO_Add_RadioButton.Text = "Add";
            this.DO_Add_RadioButton.UseVisualStyleBackColor = true;
            this.DO_Add_RadioButton.CheckedChanged += new System.EventHandler(this.DO_Add_RadioButton_CheckedChanged);
            // 
            // DO_Edit_RadioButton
            // 
            this.DO_Edit_RadioButton.AutoSize = true;
            this.DO_Edit_RadioButton.Location = new System.Drawing.Point(12, 49);
            this.DO_Edit_RadioButton.Name = "DO_Edit_RadioButton";
            this.DO_Edit_RadioButton.Size = new System.Drawing.Size(46, 17);
            this.DO_Edit_RadioButton.TabIndex = 1;
            this.DO_Edit_RadioButton.Text = "Edit";
            this.DO_Edit_RadioButton.UseVisualStyleBackColor = true;
            this.DO_Edit_RadioButton.CheckedChanged += new System.EventHandler(this.DO_Edit_RadioButton_CheckedChanged);
            // 
            // DO_Edit_Label
            // 
            this.DO_Edit_Label.AutoSize = true;
            this.DO_Edit_Label.Location = new System.Drawing.Point(93, 50);
            this.DO_Edit_Label.Name = "DO_Edit_Label";
            this.DO_Edit_Label.Size = new System.Drawing.Size(56, 13);
            this.DO_Edit_Label.TabIndex = 2;
            this.DO_Edit_Label.Text = "Edit Row";
            // 
            // DO_Edit_ComboBox
            // 
            this.DO_Edit_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DO_Edit_ComboBox.FormattingEnabled = true;
            this.DO_Edit_ComboBox.Location = new System.Drawing.Point(194, 47);
            this.DO_Edit_ComboBox.Name = "DO_Edit_ComboBox";
            this.DO_Edit_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.DO_Edit_ComboBox.TabIndex = 3;
            // 
            // DO_Insert_RadioButton
            // 
            this.DO_Insert_RadioButton.AutoSize = true;
            this.DO_Insert_RadioButton.Location = new System.Drawing.Point(12, 74);
            this.DO_Insert_RadioButton.Name = "DO_Insert_RadioButton";
            this.DO_Insert_RadioButton.Size = new System.Drawing.Size(60, 17);
            this.DO_Insert_RadioButton.TabIndex = 4;
            this.DO_Insert_RadioButton.Text = "Insert";
            this.DO_Insert_RadioButton.UseVisualStyleBackColor = true;
            this.DO_Insert_RadioButton.CheckedChanged += new System.EventHandler(this.DO_Insert_RadioButton_CheckedChanged);
            // 
            // DO_Insert_Label
            // 
            this.DO_Insert_Label.AutoSize = true;
            this.DO_Insert_Label.Location = new System.Drawing.Point(93, 75);
            this.DO_Insert_Label.Name = "DO_Insert_Label";
            this.DO_Insert_Label.Size = new System.Drawing.Size(88, 13);
            this.DO_Insert_Label.TabIndex = 5;
            this.DO_Insert_Label.Text = "Insert At Row";
            // 
            // DO_Insert_ComboBox
            // 
            this.DO_Insert_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DO_Insert_ComboBox.FormattingEnabled = true;
            this.DO_Insert_ComboBox.Location = new System.Drawing.Point(194, 72);
            this.DO_Insert_ComboBox.Name = "DO_Insert_ComboBox";
            this.DO_Insert_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.DO_Insert_ComboBox.TabIndex = 6;
            // 
            // DO_Delete_RadioButton
            // 
            this.DO_Delete_RadioButton.AutoSize = true;
            this.DO_Delete_RadioButton.Location = new System.Drawing.Point(12, 99);
            this.DO_Delete_RadioButton.Name = "DO_Delete_RadioButton";
            this.DO_Delete_RadioButton.Size = new System.Drawing.Size(58, 17);
            this.DO_Delete_RadioButton.TabIndex = 7;
            this.DO_Delete_RadioButton.Text = "Delete";
            this.DO_Delete_RadioButton.UseVisualStyleBackColor = true;
            this.DO_Delete_RadioButton.CheckedChanged += new System.EventHandler(this.DO_Delete_RadioButton_CheckedChanged);
            // 
            // DO_Delete_Label
            // 
            this.DO_Delete_Label.AutoSize = true;
            this.DO_Delete_Label.Location = new System.Drawing.Point(93, 100);
            this.DO_Delete_Label.Name = "DO_Delete_Label";
            this.DO_Delete_Label.Size = new System.Drawing.Size(68, 13);
            this.DO_Delete_Label.TabIndex = 8;
            this.DO_Delete_Label.Text = "Delete Row";
            // 
            // DO_Delete_ComboBox
            // 
            this.DO_Delete_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DO_Delete_ComboBox.FormattingEnabled = true;
            this.DO_Delete_ComboBox.Location = new System.Drawing.Point(194, 97);
            this.DO_Delete_ComboBox.Name = "DO_Delete_ComboBox";
            this.DO_Delete_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.DO_Delete_ComboBox.TabIndex = 9;
            // 
            // DO_Swap_RadioButton
            // 
            this.DO_Swap_RadioButton.AutoSize = true;
            this.DO_Swap_RadioButton.Location = new System.Drawing.Point(12, 124);
            this.DO_Swap_RadioButton.Name = "DO_Swap_RadioButton";
            this.DO_Swap_RadioButton.Size = new System.Drawing.Size(52, 17);
            this.DO_Swap_RadioButton.TabIndex = 10;
            this.DO_Swap_RadioButton.Text = "Swap";
            this.DO_Swap_RadioButton.UseVisualStyleBackColor = true;
            this.DO_Swap_RadioButton.CheckedChanged += new System.EventHandler(this.DO_Swap_RadioButton_CheckedChanged);
            // 
            // DO_Swap1_Label
            // 
            this.DO_Swap1_Label.AutoSize = true;
            this.DO_Swap1_Label.Location = new System.Drawing.Point(93, 125);
            this.DO_Swap1_Label.Name = "DO_Swap1_Label";
            this.DO_Swap1_Label.Size = new System.Drawing.Size(62, 13);
            this.DO_Swap1_Label.TabIndex = 11;
            this.DO_Swap1_Label.Text = "Swap Row";
            // 
            // DO_Swap1_ComboBox
            // 
            this.DO_Swap1_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DO_Swap1_ComboBox.FormattingEnabled = true;
            this.DO_Swap1_ComboBox.Location = new System.Drawing.Point(194, 122);
            this.DO_Swap1_ComboBox.Name = "DO_Swap1_ComboBox";
            this.DO_Swap1_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.DO_Swap1_ComboBox.TabIndex = 12;
            // 
            // DO_Swap2_Label
            // 
            this.DO_Swap2_Label.AutoSize = true;
            this.DO_Swap2_Label.Location = new System.Drawing.Point(250, 125);
            this.DO_Swap2_Label.Name = "DO_Swap2_Label";
            this.DO_Swap2_Label.Size = new System.Drawing.Size(58, 13);
            this.DO_Swap2_Label.TabIndex = 13;
            this.DO_Swap2_Label.Text = "With Row";
            // 
            // DO_Swap2_ComboBox
            // 
            this.DO_Swap2_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DO_Swap2_ComboBox.FormattingEnabled = true;
            this.DO_Swap2_ComboBox.Location = new System.Drawing.Point(316, 122);
            this.DO_Swap2_ComboBox.Name = "DO_Swap2_ComboBox";
            this.DO_Swap2_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.DO_Swap2_ComboBox.TabIndex = 14;
            // 
            // DO_Submit_Button
            // 
            this.DO_Submit_Button.Location = new System.Drawing.Point(12, 146);
            this.DO_Submit_Button.Name = "DO_Submit_Button";
            this.DO_Submit_Button.Size = new System.Drawing.Size(75, 23);
            this.DO_Submit_Button.TabIndex = 15;
            this.DO_Submit_Button.Text = "Submit";
            this.DO_Submit_Button.UseVisualStyleBackColor = true;
            this.DO_Submit_Button.Click += new System.EventHandler(this.DO_Submit_Button_Click);
            // 
            // DO_DataGridView
            // 
            this.DO_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DO_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Meal,
            this.Entry,
            this.Exercise,
            this.Servings,
            this.Fats,
            this.Carbs,
            this.Protein,
            this.Calories,
            this.Sort});
            this.DO_DataGridView.AllowUserToAddRows = false;
            this.DO_DataGridView.Location = new System.Drawing.Point(12, 205);
            this.DO_DataGridView.Name = "DO_DataGridView";
            this.DO_DataGridView.Size = new System.Drawing.Size(1266, 548);
            this.DO_DataGridView.TabIndex = 3;
            // 
            // DO_Save_Button
            // 
            this.DO_Save_Button.Location = new System.Drawing.Point(12, 762);
            this.DO_Save_Button.Name = "DO_Save_Button";
            this.DO_Save_Button.Size = new System.Drawing.Size(75, 23);
            this.DO_Save_Button.TabIndex = 4;
            this.DO_Save_Button.Text = "Save";
            this.DO_Save_Button.UseVisualStyleBackColor = true;
            this.DO_Save_Button.Click += new System.EventHandler(this.DO_Save_Button_Click);
            // 
            // DO_Message_TextBox
            // 
            this.DO_Message_TextBox.Location = new System.Drawing.Point(93, 763);
            this.DO_Message_TextBox.Name = "DO_Message_TextBox";
            this.DO_Message_TextBox.ReadOnly = true;
            this.DO_Message_TextBox.Size = new System.Drawing.Size(600, 20);
            this.DO_Message_TextBox.TabIndex = 5;
            // 
            // EXERCISELOG
            // 
            this.EXERCISELOG.Controls.Add(this.WO_DateTime_GroupBox);
            this.EXERCISELOG.Controls.Add(this.WO_Info_GroupBox);
            this.EXERCISELOG.Controls.Add(this.WO_Action_GroupBox);
            this.EXERCISELOG.Controls.Add(this.WO_DataGridView);
            this.EXERCISELOG.Controls.Add(this.WO_Save_Button);
            this.EXERCISELOG.Controls.Add(this.WO_Message_TextBox);
            this.EXERCISELOG.AutoScroll = true;
            this.EXERCISELOG.Location = new System.Drawing.Point(4, 22);
            this.EXERCISELOG.Name = "EXERCISELOG";
            this.EXERCISELOG.Padding = new System.Windows.Forms.Padding(3);
            this.EXERCISELOG.Size = new System.Drawing.Size(1292, 824);
            this.EXERCISELOG.TabIndex = 4;
            this.EXERCISELOG.Text = "Exercise Log";
            this.EXERCISELOG.UseVisualStyleBackColor = true;
            // 
            // WO_DateTime_GroupBox
            // 
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_Date_Label);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_PerfDate_DTP);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_WorkoutNumber_Label);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_WorkoutNumber_ComboBox);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_BeginTime_Label);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_BeginHR_ComboBox);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_BeginHRMinSep_Label);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_BeginMin_ComboBox);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_BeginMinSecSep_Label);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_BeginSec_ComboBox);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_EndTime_Label);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_EndHR_ComboBox);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_EndHRMinSep_Label);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_EndMin_ComboBox);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_EndMinSecSep_Label);
            this.WO_DateTime_GroupBox.Controls.Add(this.WO_EndSec_ComboBox);
            this.WO_DateTime_GroupBox.Location = new System.Drawing.Point(12, 12);
            this.WO_DateTime_GroupBox.Name = "WO_DateTime_GroupBox";
            this.WO_DateTime_GroupBox.Size = new System.Drawing.Size(224, 205);
            this.WO_DateTime_GroupBox.TabIndex = 0;
            this.WO_DateTime_GroupBox.Text = "Date / Time";
            // 
            // WO_Date_Label
            // 
            this.WO_Date_Label.AutoSize = true;
            this.WO_Date_Label.Location = new System.Drawing.Point(12, 25);
            this.WO_Date_Label.Name = "WO_Date_Label";
            this.WO_Date_Label.Size = new System.Drawing.Size(30, 13);
            this.WO_Date_Label.TabIndex = 0;
            this.WO_Date_Label.Text = "Date";
            // 
            // WO_PerfDate_DTP
            // 
            this.WO_PerfDate_DTP.Location = new System.Drawing.Point(12, 47);
            this.WO_PerfDate_DTP.Name = "WO_PerfDate_DTP";
            this.WO_PerfDate_DTP.Size = new System.Drawing.Size(200, 20);
            this.WO_PerfDate_DTP.TabIndex = 1;
            // 
            // WO_WorkoutNumber_Label
            // 
            this.WO_WorkoutNumber_Label.AutoSize = true;
            this.WO_WorkoutNumber_Label.Location = new System.Drawing.Point(12, 75);
            this.WO_WorkoutNumber_Label.Name = "WO_WorkoutNumber_Label";
            this.WO_WorkoutNumber_Label.Size = new System.Drawing.Size(96, 13);
            this.WO_WorkoutNumber_Label.TabIndex = 2;
            this.WO_WorkoutNumber_Label.Text = "Workout Number";
            // 
            // WO_WorkoutNumber_ComboBox
            // 
            this.WO_WorkoutNumber_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_WorkoutNumber_ComboBox.FormattingEnabled = true;
            this.WO_WorkoutNumber_ComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.WO_WorkoutNumber_ComboBox.Location = new System.Drawing.Point(128, 72);
            this.WO_WorkoutNumber_ComboBox.Name = "WO_WorkoutNumber_ComboBox";
            this.WO_WorkoutNumber_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.WO_WorkoutNumber_ComboBox.TabIndex = 3;
            // 
            // WO_BeginTime_Label
            // 
            this.WO_BeginTime_Label.AutoSize = true;
            this.WO_BeginTime_Label.Location = new System.Drawing.Point(12, 100);
            this.WO_BeginTime_Label.Name = "WO_BeginTime_Label";
            this.WO_BeginTime_Label.Size = new System.Drawing.Size(66, 13);
            this.WO_BeginTime_Label.TabIndex = 4;
            this.WO_BeginTime_Label.Text = "Begin Time";
            // 
            // WO_BeginHR_ComboBox
            // 
            this.WO_BeginHR_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_BeginHR_ComboBox.FormattingEnabled = true;
            this.WO_BeginHR_ComboBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.WO_BeginHR_ComboBox.Location = new System.Drawing.Point(12, 122);
            this.WO_BeginHR_ComboBox.Name = "WO_BeginHR_ComboBox";
            this.WO_BeginHR_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.WO_BeginHR_ComboBox.TabIndex = 5;
            // 
            // WO_BeginHRMinSep_Label
            // 
            this.WO_BeginHRMinSep_Label.AutoSize = true;
            this.WO_BeginHRMinSep_Label.Location = new System.Drawing.Point(63, 125);
            this.WO_BeginHRMinSep_Label.Name = "WO_BeginHRMinSep_Label";
            this.WO_BeginHRMinSep_Label.Size = new System.Drawing.Size(8, 13);
            this.WO_BeginHRMinSep_Label.TabIndex = 6;
            this.WO_BeginHRMinSep_Label.Text = ":";
            // 
            // WO_BeginMin_ComboBox
            // 
            this.WO_BeginMin_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_BeginMin_ComboBox.FormattingEnabled = true;
            this.WO_BeginMin_ComboBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.WO_BeginMin_ComboBox.Location = new System.Drawing.Point(77, 122);
            this.WO_BeginMin_ComboBox.Name = "WO_BeginMin_ComboBox";
            this.WO_BeginMin_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.WO_BeginMin_ComboBox.TabIndex = 7;
            // 
            // WO_BeginMinSecSep_Label
            // 
            this.WO_BeginMinSecSep_Label.AutoSize = true;
            this.WO_BeginMinSecSep_Label.Location = new System.Drawing.Point(128, 125);
            this.WO_BeginMinSecSep_Label.Name = "WO_BeginMinSecSep_Label";
            this.WO_BeginMinSecSep_Label.Size = new System.Drawing.Size(8, 13);
            this.WO_BeginMinSecSep_Label.TabIndex = 8;
            this.WO_BeginMinSecSep_Label.Text = ":";
            // 
            // WO_BeginSec_ComboBox
            // 
            this.WO_BeginSec_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_BeginSec_ComboBox.FormattingEnabled = true;
            this.WO_BeginSec_ComboBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.WO_BeginSec_ComboBox.Location = new System.Drawing.Point(142, 122);
            this.WO_BeginSec_ComboBox.Name = "WO_BeginSec_ComboBox";
            this.WO_BeginSec_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.WO_BeginSec_ComboBox.TabIndex = 9;
            // 
            // WO_EndTime_Label
            // 
            this.WO_EndTime_Label.AutoSize = true;
            this.WO_EndTime_Label.Location = new System.Drawing.Point(12, 150);
            this.WO_EndTime_Label.Name = "WO_EndTime_Label";
            this.WO_EndTime_Label.Size = new System.Drawing.Size(56, 13);
            this.WO_EndTime_Label.TabIndex = 10;
            this.WO_EndTime_Label.Text = "End Time";
            // 
            // WO_EndHR_ComboBox
            // 
            this.WO_EndHR_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_EndHR_ComboBox.FormattingEnabled = true;
            this.WO_EndHR_ComboBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.WO_EndHR_ComboBox.Location = new System.Drawing.Point(12, 172);
            this.WO_EndHR_ComboBox.Name = "WO_EndHR_ComboBox";
            this.WO_EndHR_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.WO_EndHR_ComboBox.TabIndex = 11;
            // 
            // WO_EndHRMinSep_Label
            // 
            this.WO_EndHRMinSep_Label.AutoSize = true;
            this.WO_EndHRMinSep_Label.Location = new System.Drawing.Point(63, 175);
            this.WO_EndHRMinSep_Label.Name = "WO_EndHRMinSep_Label";
            this.WO_EndHRMinSep_Label.Size = new System.Drawing.Size(8, 13);
            this.WO_EndHRMinSep_Label.TabIndex = 12;
            this.WO_EndHRMinSep_Label.Text = ":";
            // 
            // WO_EndMin_ComboBox
            // 
            this.WO_EndMin_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_EndMin_ComboBox.FormattingEnabled = true;
            this.WO_EndMin_ComboBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.WO_EndMin_ComboBox.Location = new System.Drawing.Point(77, 172);
            this.WO_EndMin_ComboBox.Name = "WO_EndMin_ComboBox";
            this.WO_EndMin_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.WO_EndMin_ComboBox.TabIndex = 13;
            // 
            // WO_EndMinSecSep_Label
            // 
            this.WO_EndMinSecSep_Label.AutoSize = true;
            this.WO_EndMinSecSep_Label.Location = new System.Drawing.Point(128, 175);
            this.WO_EndMinSecSep_Label.Name = "WO_EndMinSecSep_Label";
            this.WO_EndMinSecSep_Label.Size = new System.Drawing.Size(8, 13);
            this.WO_EndMinSecSep_Label.TabIndex = 14;
            this.WO_EndMinSecSep_Label.Text = ":";
            // 
            // WO_EndSec_ComboBox
            // 
            this.WO_EndSec_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_EndSec_ComboBox.FormattingEnabled = true;
            this.WO_EndSec_ComboBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.WO_EndSec_ComboBox.Location = new System.Drawing.Point(142, 172);
            this.WO_EndSec_ComboBox.Name = "WO_EndSec_ComboBox";
            this.WO_EndSec_ComboBox.Size = new System.Drawing.Size(45, 21);
            this.WO_EndSec_ComboBox.TabIndex = 15;
            // 
            // WO_Info_GroupBox
            // 
            this.WO_Info_GroupBox.Controls.Add(this.WO_BodypartFilter_Label);
            this.WO_Info_GroupBox.Controls.Add(this.WO_BodypartFilter_ComboBox);
            this.WO_Info_GroupBox.Controls.Add(this.WO_AddExercise_Label);
            this.WO_Info_GroupBox.Controls.Add(this.WO_Exercise_ComboBox);
            this.WO_Info_GroupBox.Controls.Add(this.WO_Weight_Label);
            this.WO_Info_GroupBox.Controls.Add(this.WO_Weight_TextBox);
            this.WO_Info_GroupBox.Controls.Add(this.WO_Reps_Label);
            this.WO_Info_GroupBox.Controls.Add(this.WO_Reps_TextBox);
            this.WO_Info_GroupBox.Controls.Add(this.WO_Rest_Label);
            this.WO_Info_GroupBox.Controls.Add(this.WO_Rest_TextBox);
            this.WO_Info_GroupBox.Controls.Add(this.WO_RestUnits_Label);
            this.WO_Info_GroupBox.Controls.Add(this.WO_SuperSet_Label);
            this.WO_Info_GroupBox.Controls.Add(this.WO_SuperSet_ComboBox);
            this.WO_Info_GroupBox.Controls.Add(this.WO_SuperSetOrder_Label);
            this.WO_Info_GroupBox.Controls.Add(this.WO_SuperSetOrder_ComboBox);
            this.WO_Info_GroupBox.Location = new System.Drawing.Point(248, 12);
            this.WO_Info_GroupBox.Name = "WO_Info_GroupBox";
            this.WO_Info_GroupBox.Size = new System.Drawing.Size(430, 205);
            this.WO_Info_GroupBox.TabIndex = 1;
            this.WO_Info_GroupBox.Text = "Info";
            // 
            // WO_BodypartFilter_Label
            // 
            this.WO_BodypartFilter_Label.AutoSize = true;
            this.WO_BodypartFilter_Label.Location = new System.Drawing.Point(12, 25);
            this.WO_BodypartFilter_Label.Name = "WO_BodypartFilter_Label";
            this.WO_BodypartFilter_Label.Size = new System.Drawing.Size(92, 13);
            this.WO_BodypartFilter_Label.TabIndex = 0;
            this.WO_BodypartFilter_Label.Text = "Bodypart Filter";
            // 
            // WO_BodypartFilter_ComboBox
            // 
            this.WO_BodypartFilter_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_BodypartFilter_ComboBox.FormattingEnabled = true;
            this.WO_BodypartFilter_ComboBox.Items.AddRange(new object[] {
            "All",
            "Chest (Pectoralis)",
            "Shoulders (Deltoids)",
            "Shoulders (Trapezius)",
            "Back (Latissimus)",
            "Back (Rhomboids)",
            "Lower Back",
            "Biceps",
            "Triceps",
            "Forearms",
            "Abdominals (Rectus Abdominis)",
            "Abdominals (Obliques)",
            "Quadriceps",
            "Hamstrings",
            "Calves",
            "Whole Body"});
            this.WO_BodypartFilter_ComboBox.Location = new System.Drawing.Point(118, 22);
            this.WO_BodypartFilter_ComboBox.Name = "WO_BodypartFilter_ComboBox";
            this.WO_BodypartFilter_ComboBox.Size = new System.Drawing.Size(200, 21);
            this.WO_BodypartFilter_ComboBox.TabIndex = 1;
            this.WO_BodypartFilter_ComboBox.SelectedIndexChanged += new System.EventHandler(this.WO_BodypartFilter_ComboBox_SelectedIndexChanged);
            // 
            // WO_AddExercise_Label
            // 
            this.WO_AddExercise_Label.AutoSize = true;
            this.WO_AddExercise_Label.Location = new System.Drawing.Point(12, 50);
            this.WO_AddExercise_Label.Name = "WO_AddExercise_Label";
            this.WO_AddExercise_Label.Size = new System.Drawing.Size(52, 13);
            this.WO_AddExercise_Label.TabIndex = 2;
            this.WO_AddExercise_Label.Text = "Exercise";
            // 
            // WO_Exercise_ComboBox
            // 
            this.WO_Exercise_ComboBox.FormattingEnabled = true;
            this.WO_Exercise_ComboBox.Location = new System.Drawing.Point(118, 47);
            this.WO_Exercise_ComboBox.Name = "WO_Exercise_ComboBox";
            this.WO_Exercise_ComboBox.Size = new System.Drawing.Size(300, 21);
            this.WO_Exercise_ComboBox.TabIndex = 3;
            // 
            // WO_Weight_Label
            // 
            this.WO_Weight_Label.AutoSize = true;
            this.WO_Weight_Label.Location = new System.Drawing.Point(12, 75);
            this.WO_Weight_Label.Name = "WO_Weight_Label";
            this.WO_Weight_Label.Size = new System.Drawing.Size(42, 13);
            this.WO_Weight_Label.TabIndex = 4;
            this.WO_Weight_Label.Text = "Weight";
            // 
            // WO_Weight_TextBox
            // 
            this.WO_Weight_TextBox.Location = new System.Drawing.Point(118, 72);
            this.WO_Weight_TextBox.Name = "WO_Weight_TextBox";
            this.WO_Weight_TextBox.Size = new System.Drawing.Size(60, 20);
            this.WO_Weight_TextBox.TabIndex = 5;
            this.WO_Weight_TextBox.TextChanged += new System.EventHandler(this.WO_Weight_TextBox_TextChanged);
            // 
            // WO_Reps_Label
            // 
            this.WO_Reps_Label.AutoSize = true;
            this.WO_Reps_Label.Location = new System.Drawing.Point(12, 100);
            this.WO_Reps_Label.Name = "WO_Reps_Label";
            this.WO_Reps_Label.Size = new System.Drawing.Size(30, 13);
            this.WO_Reps_Label.TabIndex = 6;
            this.WO_Reps_Label.Text = "Reps";
            // 
            // WO_Reps_TextBox
            // 
            this.WO_Reps_TextBox.Location = new System.Drawing.Point(118, 97);
            this.WO_Reps_TextBox.Name = "WO_Reps_TextBox";
            this.WO_Reps_TextBox.Size = new System.Drawing.Size(60, 20);
            this.WO_Reps_TextBox.TabIndex = 7;
            this.WO_Reps_TextBox.TextChanged += new System.EventHandler(this.WO_Reps_TextBox_TextChanged);
            // 
            // WO_Rest_Label
            // 
            this.WO_Rest_Label.AutoSize = true;
            this.WO_Rest_Label.Location = new System.Drawing.Point(12, 125);
            this.WO_Rest_Label.Name = "WO_Rest_Label";
            this.WO_Rest_Label.Size = new System.Drawing.Size(30, 13);
            this.WO_Rest_Label.TabIndex = 8;
            this.WO_Rest_Label.Text = "Rest";
            // 
            // WO_Rest_TextBox
            // 
            this.WO_Rest_TextBox.Location = new System.Drawing.Point(118, 122);
            this.WO_Rest_TextBox.Name = "WO_Rest_TextBox";
            this.WO_Rest_TextBox.Size = new System.Drawing.Size(60, 20);
            this.WO_Rest_TextBox.TabIndex = 9;
            this.WO_Rest_TextBox.TextChanged += new System.EventHandler(this.WO_Rest_TextBox_TextChanged);
            // 
            // WO_RestUnits_Label
            // 
            this.WO_RestUnits_Label.AutoSize = true;
            this.WO_RestUnits_Label.Location = new System.Drawing.Point(184, 125);
            this.WO_RestUnits_Label.Name = "WO_RestUnits_Label";
            this.WO_RestUnits_Label.Size = new System.Drawing.Size(22, 13);
            this.WO_RestUnits_Label.TabIndex = 10;
            this.WO_RestUnits_Label.Text = "sec";
            // 
            // WO_SuperSet_Label
            // 
            this.WO_SuperSet_Label.AutoSize = true;
            this.WO_SuperSet_Label.Location = new System.Drawing.Point(12, 150);
            this.WO_SuperSet_Label.Name = "WO_SuperSet_Label";
            this.WO_SuperSet_Label.Size = new System.Drawing.Size(54, 13);
            this.WO_SuperSet_Label.TabIndex = 11;
            this.WO_SuperSet_Label.Text = "Superset";
            // 
            // WO_SuperSet_ComboBox
            // 
            this.WO_SuperSet_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_SuperSet_ComboBox.FormattingEnabled = true;
            this.WO_SuperSet_ComboBox.Items.AddRange(new object[] {
            "None",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.WO_SuperSet_ComboBox.Location = new System.Drawing.Point(118, 147);
            this.WO_SuperSet_ComboBox.Name = "WO_SuperSet_ComboBox";
            this.WO_SuperSet_ComboBox.Size = new System.Drawing.Size(60, 21);
            this.WO_SuperSet_ComboBox.TabIndex = 12;
            // 
            // WO_SuperSetOrder_Label
            // 
            this.WO_SuperSetOrder_Label.AutoSize = true;
            this.WO_SuperSetOrder_Label.Location = new System.Drawing.Point(12, 175);
            this.WO_SuperSetOrder_Label.Name = "WO_SuperSetOrder_Label";
            this.WO_SuperSetOrder_Label.Size = new System.Drawing.Size(90, 13);
            this.WO_SuperSetOrder_Label.TabIndex = 13;
            this.WO_SuperSetOrder_Label.Text = "Superset Order";
            // 
            // WO_SuperSetOrder_ComboBox
            // 
            this.WO_SuperSetOrder_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_SuperSetOrder_ComboBox.FormattingEnabled = true;
            this.WO_SuperSetOrder_ComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.WO_SuperSetOrder_ComboBox.Location = new System.Drawing.Point(118, 172);
            this.WO_SuperSetOrder_ComboBox.Name = "WO_SuperSetOrder_ComboBox";
            this.WO_SuperSetOrder_ComboBox.Size = new System.Drawing.Size(60, 21);
            this.WO_SuperSetOrder_ComboBox.TabIndex = 14;
            // 
            // WO_Action_GroupBox
            // 
            this.WO_Action_GroupBox.Controls.Add(this.WO_Add_RadioButton);
            this.WO_Action_GroupBox.Controls.Add(this.WO_AddSets_Label);
            this.WO_Action_GroupBox.Controls.Add(this.WO_AddSets_ComboBox);
            this.WO_Action_GroupBox.Controls.Add(this.WO_Edit_RadioButton);
            this.WO_Action_GroupBox.Controls.Add(this.WO_EditSet_Label);
            this.WO_Action_GroupBox.Controls.Add(this.WO_EditSet_ComboBox);
            this.WO_Action_GroupBox.Controls.Add(this.WO_Insert_RadioButton);
            this.WO_Action_GroupBox.Controls.Add(this.WO_InsertSet_Label);
            this.WO_Action_GroupBox.Controls.Add(this.WO_InsertSet_ComboBox);
            this.WO_Action_GroupBox.Controls.Add(this.WO_Delete_RadioButton);
            this.WO_Action_GroupBox.Controls.Add(this.WO_DeleteSet_Label);
            this.WO_Action_GroupBox.Controls.Add(this.WO_DeleteSet_ComboBox);
            this.WO_Action_GroupBox.Controls.Add(this.WO_Swap_RadioButton);
            this.WO_Action_GroupBox.Controls.Add(this.WO_SwapSet1_Label);
            this.WO_Action_GroupBox.Controls.Add(this.WO_SwapSet1_ComboBox);
            this.WO_Action_GroupBox.Controls.Add(this.WO_SwapSet2_Label);
            this.WO_Action_GroupBox.Controls.Add(this.WO_SwapSet2_ComboBox);
            this.WO_Action_GroupBox.Controls.Add(this.WO_Submit_Button);
            this.WO_Action_GroupBox.Location = new System.Drawing.Point(690, 12);
            this.WO_Action_GroupBox.Name = "WO_Action_GroupBox";
            this.WO_Action_GroupBox.Size = new System.Drawing.Size(378, 181);
            this.WO_Action_GroupBox.TabIndex = 2;
            this.WO_Action_GroupBox.Text = "Action";
            // 
            // WO_Add_RadioButton
            // 
            this.WO_Add_RadioButton.AutoSize = true;
            this.WO_Add_RadioButton.Checked = true;
            this.WO_Add_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.WO_Add_RadioButton.Name = "WO_Add_RadioButton";
            this.WO_Add_RadioButton.Size = new System.Drawing.Size(42, 17);
            this.WO_Add_RadioButton.TabIndex = 0;
            this.WO_Add_RadioButton.TabStop = true;
            this.WO_Add_RadioButton.Text = "Add";
            this.WO_Add_RadioButton.UseVisualStyleBackColor = true;
            this.WO_Add_RadioButton.CheckedChanged += new System.EventHandler(this.WO_Add_RadioButton_CheckedChanged);
            // 
            // WO_AddSets_Label
            // 
            this.WO_AddSets_Label.AutoSize = true;
            this.WO_AddSets_Label.Location = new System.Drawing.Point(93, 25);
            this.WO_AddSets_Label.Name = "WO_AddSets_Label";
            this.WO_AddSets_Label.Size = new System.Drawing.Size(30, 13);
            this.WO_AddSets_Label.TabIndex = 1;
            this.WO_AddSets_Label.Text = "Sets";
            // 
            // WO_AddSets_ComboBox
            // 
            this.WO_AddSets_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_AddSets_ComboBox.FormattingEnabled = true;
            this.WO_AddSets_ComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.WO_AddSets_ComboBox.Location = new System.Drawing.Point(194, 22);
            this.WO_AddSets_ComboBox.Name = "WO_AddSets_ComboBox";
            this.WO_AddSets_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.WO_AddSets_ComboBox.TabIndex = 2;
            // 
            // WO_Edit_RadioButton
            // 
            this.WO_Edit_RadioButton.AutoSize = true;
            this.WO_Edit_RadioButton.Location = new System.Drawing.Point(12, 49);
            this.WO_Edit_RadioButton.Name = "WO_Edit_RadioButton";
            this.WO_Edit_RadioButton.Size = new System.Drawing.Size(46, 17);
            this.WO_Edit_RadioButton.TabIndex = 3;
            this.WO_Edit_RadioButton.Text = "Edit";
            this.WO_Edit_RadioButton.UseVisualStyleBackColor = true;
            this.WO_Edit_RadioButton.CheckedChanged += new System.EventHandler(this.WO_Edit_RadioButton_CheckedChanged);
            // 
            // WO_EditSet_Label
            // 
            this.WO_EditSet_Label.AutoSize = true;
            this.WO_EditSet_Label.Location = new System.Drawing.Point(93, 50);
            this.WO_EditSet_Label.Name = "WO_EditSet_Label";
            this.WO_EditSet_Label.Size = new System.Drawing.Size(52, 13);
            this.WO_EditSet_Label.TabIndex = 4;
            this.WO_EditSet_Label.Text = "Edit Set";
            // 
            // WO_EditSet_ComboBox
            // 
            this.WO_EditSet_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_EditSet_ComboBox.FormattingEnabled = true;
            this.WO_EditSet_ComboBox.Location = new System.Drawing.Point(194, 47);
            this.WO_EditSet_ComboBox.Name = "WO_EditSet_ComboBox";
            this.WO_EditSet_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.WO_EditSet_ComboBox.TabIndex = 5;
            // 
            // WO_Insert_RadioButton
            // 
            this.WO_Insert_RadioButton.AutoSize = true;
            this.WO_Insert_RadioButton.Location = new System.Drawing.Point(12, 74);
            this.WO_Insert_RadioButton.Name = "WO_Insert_RadioButton";
            this.WO_Insert_RadioButton.Size = new System.Drawing.Size(60, 17);
            this.WO_Insert_RadioButton.TabIndex = 6;
            this.WO_Insert_RadioButton.Text = "Insert";
            this.WO_Insert_RadioButton.UseVisualStyleBackColor = true;
            this.WO_Insert_RadioButton.CheckedChanged += new System.EventHandler(this.WO_Insert_RadioButton_CheckedChanged);
            // 
            // WO_InsertSet_Label
            // 
            this.WO_InsertSet_Label.AutoSize = true;
            this.WO_InsertSet_Label.Location = new System.Drawing.Point(93, 75);
            this.WO_InsertSet_Label.Name = "WO_InsertSet_Label";
            this.WO_InsertSet_Label.Size = new System.Drawing.Size(84, 13);
            this.WO_InsertSet_Label.TabIndex = 7;
            this.WO_InsertSet_Label.Text = "Insert At Set";
            // 
            // WO_InsertSet_ComboBox
            // 
            this.WO_InsertSet_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_InsertSet_ComboBox.FormattingEnabled = true;
            this.WO_InsertSet_ComboBox.Location = new System.Drawing.Point(194, 72);
            this.WO_InsertSet_ComboBox.Name = "WO_InsertSet_ComboBox";
            this.WO_InsertSet_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.WO_InsertSet_ComboBox.TabIndex = 8;
            // 
            // WO_Delete_RadioButton
            // 
            this.WO_Delete_RadioButton.AutoSize = true;
            this.WO_Delete_RadioButton.Location = new System.Drawing.Point(12, 99);
            this.WO_Delete_RadioButton.Name = "WO_Delete_RadioButton";
            this.WO_Delete_RadioButton.Size = new System.Drawing.Size(58, 17);
            this.WO_Delete_RadioButton.TabIndex = 9;
            this.WO_Delete_RadioButton.Text = "Delete";
            this.WO_Delete_RadioButton.UseVisualStyleBackColor = true;
            this.WO_Delete_RadioButton.CheckedChanged += new System.EventHandler(this.WO_Delete_RadioButton_CheckedChanged);
            // 
            // WO_DeleteSet_Label
            // 
            this.WO_DeleteSet_Label.AutoSize = true;
            this.WO_DeleteSet_Label.Location = new System.Drawing.Point(93, 100);
            this.WO_DeleteSet_Label.Name = "WO_DeleteSet_Label";
            this.WO_DeleteSet_Label.Size = new System.Drawing.Size(64, 13);
            this.WO_DeleteSet_Label.TabIndex = 10;
            this.WO_DeleteSet_Label.Text = "Delete Set";
            // 
            // WO_DeleteSet_ComboBox
            // 
            this.WO_DeleteSet_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_DeleteSet_ComboBox.FormattingEnabled = true;
            this.WO_DeleteSet_ComboBox.Location = new System.Drawing.Point(194, 97);
            this.WO_DeleteSet_ComboBox.Name = "WO_DeleteSet_ComboBox";
            this.WO_DeleteSet_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.WO_DeleteSet_ComboBox.TabIndex = 11;
            // 
            // WO_Swap_RadioButton
            // 
            this.WO_Swap_RadioButton.AutoSize = true;
            this.WO_Swap_RadioButton.Location = new System.Drawing.Point(12, 124);
            this.WO_Swap_RadioButton.Name = "WO_Swap_RadioButton";
            this.WO_Swap_RadioButton.Size = new System.Drawing.Size(52, 17);
            this.WO_Swap_RadioButton.TabIndex = 12;
            this.WO_Swap_RadioButton.Text = "Swap";
            this.WO_Swap_RadioButton.UseVisualStyleBackColor = true;
            this.WO_Swap_RadioButton.CheckedChanged += new System.EventHandler(this.WO_Swap_RadioButton_CheckedChanged);
            // 
            // WO_SwapSet1_Label
            // 
            this.WO_SwapSet1_Label.AutoSize = true;
            this.WO_SwapSet1_Label.Location = new System.Drawing.Point(93, 125);
            this.WO_SwapSet1_Label.Name = "WO_SwapSet1_Label";
            this.WO_SwapSet1_Label.Size = new System.Drawing.Size(58, 13);
            this.WO_SwapSet1_Label.TabIndex = 13;
            this.WO_SwapSet1_Label.Text = "Swap Set";
            // 
            // WO_SwapSet1_ComboBox
            // 
            this.WO_SwapSet1_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_SwapSet1_ComboBox.FormattingEnabled = true;
            this.WO_SwapSet1_ComboBox.Location = new System.Drawing.Point(194, 122);
            this.WO_SwapSet1_ComboBox.Name = "WO_SwapSet1_ComboBox";
            this.WO_SwapSet1_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.WO_SwapSet1_ComboBox.TabIndex = 14;
            // 
            // WO_SwapSet2_Label
            // 
            this.WO_SwapSet2_Label.AutoSize = true;
            this.WO_SwapSet2_Label.Location = new System.Drawing.Point(250, 125);
            this.WO_SwapSet2_Label.Name = "WO_SwapSet2_Label";
            this.WO_SwapSet2_Label.Size = new System.Drawing.Size(54, 13);
            this.WO_SwapSet2_Label.TabIndex = 15;
            this.WO_SwapSet2_Label.Text = "With Set";
            // 
            // WO_SwapSet2_ComboBox
            // 
            this.WO_SwapSet2_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WO_SwapSet2_ComboBox.FormattingEnabled = true;
            this.WO_SwapSet2_ComboBox.Location = new System.Drawing.Point(316, 122);
            this.WO_SwapSet2_ComboBox.Name = "WO_SwapSet2_ComboBox";
            this.WO_SwapSet2_ComboBox.Size = new System.Drawing.Size(50, 21);
            this.WO_SwapSet2_ComboBox.TabIndex = 16;
            // 
            // WO_Submit_Button
            // 
            this.WO_Submit_Button.Location = new System.Drawing.Point(12, 146);
            this.WO_Submit_Button.Name = "WO_Submit_Button";
            this.WO_Submit_Button.Size = new System.Drawing.Size(75, 23);
            this.WO_Submit_Button.TabIndex = 17;
            this.WO_Submit_Button.Text = "Submit";
            this.WO_Submit_Button.UseVisualStyleBackColor = true;
            this.WO_Submit_Button.Click += new System.EventHandler(this.WO_Submit_Button_Click);
            // 
            // WO_DataGridView
            // 
            this.WO_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.WO_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WO_Set,
            this.WO_Exercise,
            this.WO_Weight,
            this.WO_Reps,
            this.WO_Rest,
            this.WO_SuperSet,
            this.WO_SuperSetOrder});
            this.WO_DataGridView.Location = new System.Drawing.Point(12, 229);
            this.WO_DataGridView.Name = "WO_DataGridView";
            this.WO_DataGridView.Size = new System.Drawing.Size(1266, 524);
            this.WO_DataGridView.TabIndex = 3;
            this.WO_DataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.WO_DataGridView_DataError);
            // 
            // WO_Save_Button
            // 
            this.WO_Save_Button.Location = new System.Drawing.Point(12, 762);
            this.WO_Save_Button.Name = "WO_Save_Button";
            this.WO_Save_Button.Size = new System.Drawing.Size(75, 23);
            this.WO_Save_Button.TabIndex = 4;
            this.WO_Save_Button.Text = "Save";
            this.WO_Save_Button.UseVisualStyleBackColor = true;
            this.WO_Save_Button.Click += new System.EventHandler(this.WO_Save_Button_Click);
            // 
            // WO_Message_TextBox
            // 
            this.WO_Message_TextBox.Location = new System.Drawing.Point(93, 763);
            this.WO_Message_TextBox.Name = "WO_Message_TextBox";
            this.WO_Message_TextBox.ReadOnly = true;
            this.WO_Message_TextBox.Size = new System.Drawing.Size(600, 20);
            this.WO_Message_TextBox.TabIndex = 5;
            // 
            // FOODS
            // 
            this.FOODS.Controls.Add(this.FO_Create_GroupBox);
            this.FOODS.Controls.Add(this.FO_ImportExport_GroupBox);
            this.FOODS.Controls.Add(this.FO_Macro_GroupBox);
            this.FOODS.Controls.Add(this.FO_NDVE_GroupBox);
            this.FOODS.Controls.Add(this.FO_VitMin_GroupBox);
            this.FOODS.AutoScroll = true;
            this.FOODS.Location = new System.Drawing.Point(4, 22);
            this.FOODS.Name = "FOODS";
            this.FOODS.Padding = new System.Windows.Forms.Padding(3);
            this.FOODS.Size = new System.Drawing.Size(1292, 824);
            this.FOODS.TabIndex = 5;
            this.FOODS.Text = "Foods";
            this.FOODS.UseVisualStyleBackColor = true;
            // 
            // FO_Create_GroupBox
            // 
            this.FO_Create_GroupBox.Controls.Add(this.FO_Create_RadioButton);
            this.FO_Create_GroupBox.Controls.Add(this.FO_New_TextBox);
            this.FO_Create_GroupBox.Controls.Add(this.FO_Edit_RadioButton);
            this.FO_Create_GroupBox.Controls.Add(this.FO_Edit_ComboBox);
            this.FO_Create_GroupBox.Controls.Add(this.FO_Load_Button);
            this.FO_Create_GroupBox.Controls.Add(this.FO_Delete_Button);
            this.FO_Create_GroupBox.Controls.Add(this.FO_Rename_CheckBox);
            this.FO_Create_GroupBox.Controls.Add(this.FO_Rename_TextBox);
            this.FO_Create_GroupBox.Controls.Add(this.FO_Save_Button);
            this.FO_Create_GroupBox.Location = new System.Drawing.Point(12, 12);
            this.FO_Create_GroupBox.Name = "FO_Create_GroupBox";
            this.FO_Create_GroupBox.Size = new System.Drawing.Size(557, 137);
            this.FO_Create_GroupBox.TabIndex = 0;
            this.FO_Create_GroupBox.Text = "Create / Edit";
            // 
            // FO_Create_RadioButton
            // 
            this.FO_Create_RadioButton.AutoSize = true;
            this.FO_Create_RadioButton.Checked = true;
            this.FO_Create_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.FO_Create_RadioButton.Name = "FO_Create_RadioButton";
            this.FO_Create_RadioButton.Size = new System.Drawing.Size(60, 17);
            this.FO_Create_RadioButton.TabIndex = 0;
            this.FO_Create_RadioButton.TabStop = true;
            this.FO_Create_RadioButton.Text = "Create";
            this.FO_Create_RadioButton.UseVisualStyleBackColor = true;
            this.FO_Create_RadioButton.CheckedChanged += new System.EventHandler(this.FO_Create_RadioButton_CheckedChanged);
            // 
            // FO_New_TextBox
            // 
            this.FO_New_TextBox.Location = new System.Drawing.Point(83, 22);
            this.FO_New_TextBox.Name = "FO_New_TextBox";
            this.FO_New_TextBox.Size = new System.Drawing.Size(300, 20);
            this.FO_New_TextBox.TabIndex = 1;
            this.FO_New_TextBox.TextChanged += new System.EventHandler(this.FO_New_TextBox_TextChanged);
            // 
            // FO_Edit_RadioButton
            // 
            this.FO_Edit_RadioButton.AutoSize = true;
            this.FO_Edit_RadioButton.Location = new System.Drawing.Point(12, 51);
            this.FO_Edit_RadioButton.Name = "FO_Edit_RadioButton";
            this.FO_Edit_RadioButton.Size = new System.Drawing.Size(46, 17);
            this.FO_Edit_RadioButton.TabIndex = 2;
            this.FO_Edit_RadioButton.Text = "Edit";
            this.FO_Edit_RadioButton.UseVisualStyleBackColor = true;
            // 
            // FO_Edit_ComboBox
            // 
            this.FO_Edit_ComboBox.FormattingEnabled = true;
            this.FO_Edit_ComboBox.Location = new System.Drawing.Point(83, 49);
            this.FO_Edit_ComboBox.Name = "FO_Edit_ComboBox";
            this.FO_Edit_ComboBox.Size = new System.Drawing.Size(300, 21);
            this.FO_Edit_ComboBox.TabIndex = 3;
            // 
            // FO_Load_Button
            // 
            this.FO_Load_Button.Location = new System.Drawing.Point(389, 48);
            this.FO_Load_Button.Name = "FO_Load_Button";
            this.FO_Load_Button.Size = new System.Drawing.Size(75, 23);
            this.FO_Load_Button.TabIndex = 4;
            this.FO_Load_Button.Text = "Load";
            this.FO_Load_Button.UseVisualStyleBackColor = true;
            this.FO_Load_Button.Click += new System.EventHandler(this.FO_Load_Button_Click);
            // 
            // FO_Delete_Button
            // 
            this.FO_Delete_Button.Location = new System.Drawing.Point(470, 48);
            this.FO_Delete_Button.Name = "FO_Delete_Button";
            this.FO_Delete_Button.Size = new System.Drawing.Size(75, 23);
            this.FO_Delete_Button.TabIndex = 5;
            this.FO_Delete_Button.Text = "Delete";
            this.FO_Delete_Button.UseVisualStyleBackColor = true;
            this.FO_Delete_Button.Click += new System.EventHandler(this.FO_Delete_Button_Click);
            // 
            // FO_Rename_CheckBox
            // 
            this.FO_Rename_CheckBox.AutoSize = true;
            this.FO_Rename_CheckBox.Location = new System.Drawing.Point(12, 78);
            this.FO_Rename_CheckBox.Name = "FO_Rename_CheckBox";
            this.FO_Rename_CheckBox.Size = new System.Drawing.Size(64, 17);
            this.FO_Rename_CheckBox.TabIndex = 6;
            this.FO_Rename_CheckBox.Text = "Rename";
            this.FO_Rename_CheckBox.UseVisualStyleBackColor = true;
            this.FO_Rename_CheckBox.CheckedChanged += new System.EventHandler(this.FO_Rename_CheckBox_CheckedChanged);
            // 
            // FO_Rename_TextBox
            // 
            this.FO_Rename_TextBox.Location = new System.Drawing.Point(83, 76);
            this.FO_Rename_TextBox.Name = "FO_Rename_TextBox";
            this.FO_Rename_TextBox.Size = new System.Drawing.Size(300, 20);
            this.FO_Rename_TextBox.TabIndex = 7;
            this.FO_Rename_TextBox.TextChanged += new System.EventHandler(this.FO_Rename_TextBox_TextChanged);
            // 
            // FO_Save_Button
            // 
            this.FO_Save_Button.Location = new System.Drawing.Point(83, 102);
            this.FO_Save_Button.Name = "FO_Save_Button";
            this.FO_Save_Button.Size = new System.Drawing.Size(75, 23);
            this.FO_Save_Button.TabIndex = 8;
            this.FO_Save_Button.Text = "Save";
            this.FO_Save_Button.UseVisualStyleBackColor = true;
            this.FO_Save_Button.Click += new System.EventHandler(this.FO_Save_Button_Click);
            // 
            // FO_ImportExport_GroupBox
            // 
            this.FO_ImportExport_GroupBox.Controls.Add(this.FO_Import_Button);
            this.FO_ImportExport_GroupBox.Controls.Add(this.FO_Export_Button);
            this.FO_ImportExport_GroupBox.Location = new System.Drawing.Point(12, 161);
            this.FO_ImportExport_GroupBox.Name = "FO_ImportExport_GroupBox";
            this.FO_ImportExport_GroupBox.Size = new System.Drawing.Size(180, 56);
            this.FO_ImportExport_GroupBox.TabIndex = 1;
            this.FO_ImportExport_GroupBox.Text = "Import / Export";
            // 
            // FO_Import_Button
            // 
            this.FO_Import_Button.Location = new System.Drawing.Point(12, 21);
            this.FO_Import_Button.Name = "FO_Import_Button";
            this.FO_Import_Button.Size = new System.Drawing.Size(75, 23);
            this.FO_Import_Button.TabIndex = 0;
            this.FO_Import_Button.Text = "Import";
            this.FO_Import_Button.UseVisualStyleBackColor = true;
            this.FO_Import_Button.Click += new System.EventHandler(this.FO_Import_Button_Click);
            // 
            // FO_Export_Button
            // 
            this.FO_Export_Button.Location = new System.Drawing.Point(93, 21);
            this.FO_Export_Button.Name = "FO_Export_Button";
            this.FO_Export_Button.Size = new System.Drawing.Size(75, 23);
            this.FO_Export_Button.TabIndex = 1;
            this.FO_Export_Button.Text = "Export";
            this.FO_Export_Button.UseVisualStyleBackColor = true;
            this.FO_Export_Button.Click += new System.EventHandler(this.FO_Export_Button_Click);
            // 
            // FO_Macro_GroupBox
            // 
            this.FO_Macro_GroupBox.Controls.Add(this.FO_ServingSize_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_ServingSize_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_ServingUnits_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_ServingUnits_ComboBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Fat_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Fat_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_FatG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_SaturatedFat_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_SaturatedFat_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_SaturatedFatG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_TransFat_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_TransFat_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_TransFatG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_PolyunsaturatedFat_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_PolyunsaturatedFat_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_PolyunsaturatedFatG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_MonounsaturatedFat_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_MonounsaturatedFat_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_MonounsaturatedFatG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Cholesterol_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Cholesterol_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_CholesterolMG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Sodium_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Sodium_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_SodiumMG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Carbohydrates_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Carbohydrates_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_CarbohydratesG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Fiber_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Fiber_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_FiberG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Sugars_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Sugars_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_SugarsG_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Protein_Label);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_Protein_TextBox);
            this.FO_Macro_GroupBox.Controls.Add(this.FO_ProteinG_Label);
            this.FO_Macro_GroupBox.Location = new System.Drawing.Point(581, 12);
            this.FO_Macro_GroupBox.Name = "FO_Macro_GroupBox";
            this.FO_Macro_GroupBox.Size = new System.Drawing.Size(262, 378);
            this.FO_Macro_GroupBox.TabIndex = 2;
            this.FO_Macro_GroupBox.Text = "Macronutrients";
            // 
            // FO_ServingSize_Label
            // 
            this.FO_ServingSize_Label.AutoSize = true;
            this.FO_ServingSize_Label.Location = new System.Drawing.Point(12, 25);
            this.FO_ServingSize_Label.Name = "FO_ServingSize_Label";
            this.FO_ServingSize_Label.Size = new System.Drawing.Size(74, 13);
            this.FO_ServingSize_Label.TabIndex = 0;
            this.FO_ServingSize_Label.Text = "Serving Size";
            // 
            // FO_ServingSize_TextBox
            // 
            this.FO_ServingSize_TextBox.Location = new System.Drawing.Point(140, 22);
            this.FO_ServingSize_TextBox.Name = "FO_ServingSize_TextBox";
            this.FO_ServingSize_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_ServingSize_TextBox.TabIndex = 1;
            this.FO_ServingSize_TextBox.TextChanged += new System.EventHandler(this.FO_ServingSize_TextBox_TextChanged);
            // 
            // FO_ServingUnits_Label
            // 
            this.FO_ServingUnits_Label.AutoSize = true;
            this.FO_ServingUnits_Label.Location = new System.Drawing.Point(12, 52);
            this.FO_ServingUnits_Label.Name = "FO_ServingUnits_Label";
            this.FO_ServingUnits_Label.Size = new System.Drawing.Size(80, 13);
            this.FO_ServingUnits_Label.TabIndex = 2;
            this.FO_ServingUnits_Label.Text = "Serving Units";
            // 
            // FO_ServingUnits_ComboBox
            // 
            this.FO_ServingUnits_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FO_ServingUnits_ComboBox.FormattingEnabled = true;
            this.FO_ServingUnits_ComboBox.Items.AddRange(new object[] {
            "Grams",
            "Ounces",
            "Cups",
            "Tablespoons",
            "Teaspoons",
            "Milliliters",
            "Fluid Ounces",
            "Pounds",
            "Pieces",
            "Slices",
            "Servings"});
            this.FO_ServingUnits_ComboBox.Location = new System.Drawing.Point(140, 49);
            this.FO_ServingUnits_ComboBox.Name = "FO_ServingUnits_ComboBox";
            this.FO_ServingUnits_ComboBox.Size = new System.Drawing.Size(110, 21);
            this.FO_ServingUnits_ComboBox.TabIndex = 3;
            // 
            // FO_Fat_Label
            // 
            this.FO_Fat_Label.AutoSize = true;
            this.FO_Fat_Label.Location = new System.Drawing.Point(12, 79);
            this.FO_Fat_Label.Name = "FO_Fat_Label";
            this.FO_Fat_Label.Size = new System.Drawing.Size(24, 13);
            this.FO_Fat_Label.TabIndex = 4;
            this.FO_Fat_Label.Text = "Fat";
            // 
            // FO_Fat_TextBox
            // 
            this.FO_Fat_TextBox.Location = new System.Drawing.Point(140, 76);
            this.FO_Fat_TextBox.Name = "FO_Fat_TextBox";
            this.FO_Fat_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_Fat_TextBox.TabIndex = 5;
            this.FO_Fat_TextBox.TextChanged += new System.EventHandler(this.FO_Fat_TextBox_TextChanged);
            // 
            // FO_FatG_Label
            // 
            this.FO_FatG_Label.AutoSize = true;
            this.FO_FatG_Label.Location = new System.Drawing.Point(216, 79);
            this.FO_FatG_Label.Name = "FO_FatG_Label";
            this.FO_FatG_Label.Size = new System.Drawing.Size(10, 13);
            this.FO_FatG_Label.TabIndex = 6;
            this.FO_FatG_Label.Text = "g";
            // 
            // FO_SaturatedFat_Label
            // 
            this.FO_SaturatedFat_Label.AutoSize = true;
            this.FO_SaturatedFat_Label.Location = new System.Drawing.Point(12, 106);
            this.FO_SaturatedFat_Label.Name = "FO_SaturatedFat_Label";
            this.FO_SaturatedFat_Label.Size = new System.Drawing.Size(84, 13);
            this.FO_SaturatedFat_Label.TabIndex = 7;
            this.FO_SaturatedFat_Label.Text = "Saturated Fat";
            // 
            // FO_SaturatedFat_TextBox
            // 
            this.FO_SaturatedFat_TextBox.Location = new System.Drawing.Point(140, 103);
            this.FO_SaturatedFat_TextBox.Name = "FO_SaturatedFat_TextBox";
            this.FO_SaturatedFat_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_SaturatedFat_TextBox.TabIndex = 8;
            this.FO_SaturatedFat_TextBox.TextChanged += new System.EventHandler(this.FO_SaturatedFat_TextBox_TextChanged);
            // 
            // FO_SaturatedFatG_Label
            // 
            this.FO_SaturatedFatG_Label.AutoSize = true;
            this.FO_SaturatedFatG_Label.Location = new System.Drawing.Point(216, 106);
            this.FO_SaturatedFatG_Label.Name = "FO_SaturatedFatG_Label";
            this.FO_SaturatedFatG_Label.Size = new System.Drawing.Size(10, 13);
            this.FO_SaturatedFatG_Label.TabIndex = 9;
            this.FO_SaturatedFatG_Label.Text = "g";
            // 
            // FO_TransFat_Label
            // 
            this.FO_TransFat_Label.AutoSize = true;
            this.FO_TransFat_Label.Location = new System.Drawing.Point(12, 133);
            this.FO_TransFat_Label.Name = "FO_TransFat_Label";
            this.FO_TransFat_Label.Size = new System.Drawing.Size(60, 13);
            this.FO_TransFat_Label.TabIndex = 10;
            this.FO_TransFat_Label.Text = "Trans Fat";
            // 
            // FO_TransFat_TextBox
            // 
            this.FO_TransFat_TextBox.Location = new System.Drawing.Point(140, 130);
            this.FO_TransFat_TextBox.Name = "FO_TransFat_TextBox";
            this.FO_TransFat_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_TransFat_TextBox.TabIndex = 11;
            this.FO_TransFat_TextBox.TextChanged += new System.EventHandler(this.FO_TransFat_TextBox_TextChanged);
            // 
            // FO_TransFatG_Label
            // 
            this.FO_TransFatG_Label.AutoSize = true;
            this.FO_TransFatG_Label.Location = new System.Drawing.Point(216, 133);
            this.FO_TransFatG_Label.Name = "FO_TransFatG_Label";
            this.FO_TransFatG_Label.Size = new System.Drawing.Size(10, 13);
            this.FO_TransFatG_Label.TabIndex = 12;
            this.FO_TransFatG_Label.Text = "g";
            // 
            // FO_PolyunsaturatedFat_Label
            // 
            this.FO_PolyunsaturatedFat_Label.AutoSize = true;
            this.FO_PolyunsaturatedFat_Label.Location = new System.Drawing.Point(12, 160);
            this.FO_PolyunsaturatedFat_Label.Name = "FO_PolyunsaturatedFat_Label";
            this.FO_PolyunsaturatedFat_Label.Size = new System.Drawing.Size(118, 13);
            this.FO_PolyunsaturatedFat_Label.TabIndex = 13;
            this.FO_PolyunsaturatedFat_Label.Text = "Polyunsaturated Fat";
            // 
            // FO_PolyunsaturatedFat_TextBox
            // 
            this.FO_PolyunsaturatedFat_TextBox.Location = new System.Drawing.Point(140, 157);
            this.FO_PolyunsaturatedFat_TextBox.Name = "FO_PolyunsaturatedFat_TextBox";
            this.FO_PolyunsaturatedFat_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_PolyunsaturatedFat_TextBox.TabIndex = 14;
            this.FO_PolyunsaturatedFat_TextBox.TextChanged += new System.EventHandler(this.FO_PolyunsaturatedFat_TextBox_TextChanged);
            // 
            // FO_PolyunsaturatedFatG_Label
            // 
            this.FO_PolyunsaturatedFatG_Label.AutoSize = true;
            this.FO_PolyunsaturatedFatG_Label.Location = new System.Drawing.Point(216, 160);
            this.FO_PolyunsaturatedFatG_Label.Name = "FO_PolyunsaturatedFatG_Label";
            this.FO_PolyunsaturatedFatG_Label.Size = new System.Drawing.Size(10, 13);
            this.FO_PolyunsaturatedFatG_Label.TabIndex = 15;
            this.FO_PolyunsaturatedFatG_Label.Text = "g";
            // 
            // FO_MonounsaturatedFat_Label
            // 
            this.FO_MonounsaturatedFat_Label.AutoSize = true;
            this.FO_MonounsaturatedFat_Label.Location = new System.Drawing.Point(12, 187);
            this.FO_MonounsaturatedFat_Label.Name = "FO_MonounsaturatedFat_Label";
            this.FO_MonounsaturatedFat_Label.Size = new System.Drawing.Size(122, 13);
            this.FO_MonounsaturatedFat_Label.TabIndex = 16;
            this.FO_MonounsaturatedFat_Label.Text = "Monounsaturated Fat";
            // 
            // FO_MonounsaturatedFat_TextBox
            // 
            this.FO_MonounsaturatedFat_TextBox.Location = new System.Drawing.Point(140, 184);
            this.FO_MonounsaturatedFat_TextBox.Name = "FO_MonounsaturatedFat_TextBox";
            this.FO_MonounsaturatedFat_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_MonounsaturatedFat_TextBox.TabIndex = 17;
            this.FO_MonounsaturatedFat_TextBox.TextChanged += new System.EventHandler(this.FO_MonounsaturatedFat_TextBox_TextChanged);
            // 
            // FO_MonounsaturatedFatG_Label
            // 
            this.FO_MonounsaturatedFatG_Label.AutoSize = true;
            this.FO_MonounsaturatedFatG_Label.Location = new System.Drawing.Point(216, 187);
            this.FO_MonounsaturatedFatG_Label.Name = "FO_MonounsaturatedFatG_Label";
            this.FO_MonounsaturatedFatG_Label.Size = new System.Drawing.Size(10, 13);
            this.FO_MonounsaturatedFatG_Label.TabIndex = 18;
            this.FO_MonounsaturatedFatG_Label.Text = "g";
            // 
            // FO_Cholesterol_Label
            // 
            this.FO_Cholesterol_Label.AutoSize = true;
            this.FO_Cholesterol_Label.Location = new System.Drawing.Point(12, 214);
            this.FO_Cholesterol_Label.Name = "FO_Cholesterol_Label";
            this.FO_Cholesterol_Label.Size = new System.Drawing.Size(68, 13);
            this.FO_Cholesterol_Label.TabIndex = 19;
            this.FO_Cholesterol_Label.Text = "Cholesterol";
            // 
            // FO_Cholesterol_TextBox
            // 
            this.FO_Cholesterol_TextBox.Location = new System.Drawing.Point(140, 211);
            this.FO_Cholesterol_TextBox.Name = "FO_Cholesterol_TextBox";
            this.FO_Cholesterol_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_Cholesterol_TextBox.TabIndex = 20;
            this.FO_Cholesterol_TextBox.TextChanged += new System.EventHandler(this.FO_Cholesterol_TextBox_TextChanged);
            // 
            // FO_CholesterolMG_Label
            // 
            this.FO_CholesterolMG_Label.AutoSize = true;
            this.FO_CholesterolMG_Label.Location = new System.Drawing.Point(216, 214);
            this.FO_CholesterolMG_Label.Name = "FO_CholesterolMG_Label";
            this.FO_CholesterolMG_Label.Size = new System.Drawing.Size(20, 13);
            this.FO_CholesterolMG_Label.TabIndex = 21;
            this.FO_CholesterolMG_Label.Text = "mg";
            // 
            // FO_Sodium_Label
            // 
            this.FO_Sodium_Label.AutoSize = true;
            this.FO_Sodium_Label.Location = new System.Drawing.Point(12, 241);
            this.FO_Sodium_Label.Name = "FO_Sodium_Label";
            this.FO_Sodium_Label.Size = new System.Drawing.Size(44, 13);
            this.FO_Sodium_Label.TabIndex = 22;
            this.FO_Sodium_Label.Text = "Sodium";
            // 
            // FO_Sodium_TextBox
            // 
            this.FO_Sodium_TextBox.Location = new System.Drawing.Point(140, 238);
            this.FO_Sodium_TextBox.Name = "FO_Sodium_TextBox";
            this.FO_Sodium_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_Sodium_TextBox.TabIndex = 23;
            this.FO_Sodium_TextBox.TextChanged += new System.EventHandler(this.FO_Sodium_TextBox_TextChanged);
            // 
            // FO_SodiumMG_Label
            // 
            this.FO_SodiumMG_Label.AutoSize = true;
            this.FO_SodiumMG_Label.Location = new System.Drawing.Point(216, 241);
            this.FO_SodiumMG_Label.Name = "FO_SodiumMG_Label";
            this.FO_SodiumMG_Label.Size = new System.Drawing.Size(20, 13);
            this.FO_SodiumMG_Label.TabIndex = 24;
            this.FO_SodiumMG_Label.Text = "mg";
            // 
            // FO_Carbohydrates_Label
            // 
            this.FO_Carbohydrates_Label.AutoSize = true;
            this.FO_Carbohydrates_Label.Location = new System.Drawing.Point(12, 268);
            this.FO_Carbohydrates_Label.Name = "FO_Carbohydrates_Label";
            this.FO_Carbohydrates_Label.Size = new System.Drawing.Size(84, 13);
            this.FO_Carbohydrates_Label.TabIndex = 25;
            this.FO_Carbohydrates_Label.Text = "Carbohydrates";
            // 
            // FO_Carbohydrates_TextBox
            // 
            this.FO_Carbohydrates_TextBox.Location = new System.Drawing.Point(140, 265);
            this.FO_Carbohydrates_TextBox.Name = "FO_Carbohydrates_TextBox";
            this.FO_Carbohydrates_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_Carbohydrates_TextBox.TabIndex = 26;
            this.FO_Carbohydrates_TextBox.TextChanged += new System.EventHandler(this.FO_Carbohydrates_TextBox_TextChanged);
            // 
            // FO_CarbohydratesG_Label
            // 
            this.FO_CarbohydratesG_Label.AutoSize = true;
            this.FO_CarbohydratesG_Label.Location = new System.Drawing.Point(216, 268);
            this.FO_CarbohydratesG_Label.Name = "FO_CarbohydratesG_Label";
            this.FO_CarbohydratesG_Label.Size = new System.Drawing.Size(10, 13);
            this.FO_CarbohydratesG_Label.TabIndex = 27;
            this.FO_CarbohydratesG_Label.Text = "g";
            // 
            // FO_Fiber_Label
            // 
            this.FO_Fiber_Label.AutoSize = true;
            this.FO_Fiber_Label.Location = new System.Drawing.Point(12, 295);
            this.FO_Fiber_Label.Name = "FO_Fiber_Label";
            this.FO_Fiber_Label.Size = new System.Drawing.Size(34, 13);
            this.FO_Fiber_Label.TabIndex = 28;
            this.FO_Fiber_Label.Text = "Fiber";
            // 
            // FO_Fiber_TextBox
            // 
            this.FO_Fiber_TextBox.Location = new System.Drawing.Point(140, 292);
            this.FO_Fiber_TextBox.Name = "FO_Fiber_TextBox";
            this.FO_Fiber_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_Fiber_TextBox.TabIndex = 29;
            this.FO_Fiber_TextBox.TextChanged += new System.EventHandler(this.FO_Fiber_TextBox_TextChanged);
            // 
            // FO_FiberG_Label
            // 
            this.FO_FiberG_Label.AutoSize = true;
            this.FO_FiberG_Label.Location = new System.Drawing.Point(216, 295);
            this.FO_FiberG_Label.Name = "FO_FiberG_Label";
            this.FO_FiberG_Label.Size = new System.Drawing.Size(10, 13);
            this.FO_FiberG_Label.TabIndex = 30;
            this.FO_FiberG_Label.Text = "g";
            // 
            // FO_Sugars_Label
            // 
            this.FO_Sugars_Label.AutoSize = true;
            this.FO_Sugars_Label.Location = new System.Drawing.Point(12, 322);
            this.FO_Sugars_Label.Name = "FO_Sugars_Label";
            this.FO_Sugars_Label.Size = new System.Drawing.Size(42, 13);
            this.FO_Sugars_Label.TabIndex = 31;
            this.FO_Sugars_Label.Text = "Sugars";
            // 
            // FO_Sugars_TextBox
            // 
            this.FO_Sugars_TextBox.Location = new System.Drawing.Point(140, 319);
            this.FO_Sugars_TextBox.Name = "FO_Sugars_TextBox";
            this.FO_Sugars_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_Sugars_TextBox.TabIndex = 32;
            this.FO_Sugars_TextBox.TextChanged += new System.EventHandler(this.FO_Sugars_TextBox_TextChanged);
            // 
            // FO_SugarsG_Label
            // 
            this.FO_SugarsG_Label.AutoSize = true;
            this.FO_SugarsG_Label.Location = new System.Drawing.Point(216, 322);
            this.FO_SugarsG_Label.Name = "FO_SugarsG_Label";
            this.FO_SugarsG_Label.Size = new System.Drawing.Size(10, 13);
            this.FO_SugarsG_Label.TabIndex = 33;
            this.FO_SugarsG_Label.Text = "g";
            // 
            // FO_Protein_Label
            // 
            this.FO_Protein_Label.AutoSize = true;
            this.FO_Protein_Label.Location = new System.Drawing.Point(12, 349);
            this.FO_Protein_Label.Name = "FO_Protein_Label";
            this.FO_Protein_Label.Size = new System.Drawing.Size(46, 13);
            this.FO_Protein_Label.TabIndex = 34;
            this.FO_Protein_Label.Text = "Protein";
            // 
            // FO_Protein_TextBox
            // 
            this.FO_Protein_TextBox.Location = new System.Drawing.Point(140, 346);
            this.FO_Protein_TextBox.Name = "FO_Protein_TextBox";
            this.FO_Protein_TextBox.Size = new System.Drawing.Size(70, 20);
            this.FO_Protein_TextBox.TabIndex = 35;
            this.FO_Protein_TextBox.TextChanged += new System.EventHandler(this.FO_Protein_TextBox_TextChanged);
            // 
            // FO_ProteinG_Label
            // 
            this.FO_ProteinG_Label.AutoSize = true;
            this.FO_ProteinG_Label.Location = new System.Drawing.Point(216, 349);
            this.FO_ProteinG_Label.Name = "FO_ProteinG_Label";
            this.FO_ProteinG_Label.Size = new System.Drawing.Size(10, 13);
            this.FO_ProteinG_Label.TabIndex = 36;
            this.FO_ProteinG_Label.Text = "g";
            // 
            // FO_NDVE_GroupBox
            // 
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Boron_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Boron_TextBox);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Boron_MCG_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Nickel_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Nickel_TextBox);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Nickel_MCG_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Tin_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Tin_TextBox);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Tin_MCG_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Silicon_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Silicon_TextBox);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Silicon_MG_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Vanadium_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Vanadium_TextBox);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Vandium_MCG_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Lutein_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Lutein_TextBox);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Lutein_MCG_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Lycopene_Label);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Lycopene_TextBox);
            this.FO_NDVE_GroupBox.Controls.Add(this.FO_Lycopene_MCG_Label);
            this.FO_NDVE_GroupBox.Location = new System.Drawing.Point(581, 402);
            this.FO_NDVE_GroupBox.Name = "FO_NDVE_GroupBox";
            this.FO_NDVE_GroupBox.Size = new System.Drawing.Size(192, 216);
            this.FO_NDVE_GroupBox.TabIndex = 3;
            this.FO_NDVE_GroupBox.Text = "No Daily Value Established";
            // 
            // FO_Boron_Label
            // 
            this.FO_Boron_Label.AutoSize = true;
            this.FO_Boron_Label.Location = new System.Drawing.Point(12, 25);
            this.FO_Boron_Label.Name = "FO_Boron_Label";
            this.FO_Boron_Label.Size = new System.Drawing.Size(36, 13);
            this.FO_Boron_Label.TabIndex = 0;
            this.FO_Boron_Label.Text = "Boron";
            // 
            // FO_Boron_TextBox
            // 
            this.FO_Boron_TextBox.Location = new System.Drawing.Point(88, 22);
            this.FO_Boron_TextBox.Name = "FO_Boron_TextBox";
            this.FO_Boron_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Boron_TextBox.TabIndex = 1;
            this.FO_Boron_TextBox.TextChanged += new System.EventHandler(this.FO_Boron_TextBox_TextChanged);
            // 
            // FO_Boron_MCG_Label
            // 
            this.FO_Boron_MCG_Label.AutoSize = true;
            this.FO_Boron_MCG_Label.Location = new System.Drawing.Point(154, 25);
            this.FO_Boron_MCG_Label.Name = "FO_Boron_MCG_Label";
            this.FO_Boron_MCG_Label.Size = new System.Drawing.Size(26, 13);
            this.FO_Boron_MCG_Label.TabIndex = 2;
            this.FO_Boron_MCG_Label.Text = "mcg";
            // 
            // FO_Nickel_Label
            // 
            this.FO_Nickel_Label.AutoSize = true;
            this.FO_Nickel_Label.Location = new System.Drawing.Point(12, 52);
            this.FO_Nickel_Label.Name = "FO_Nickel_Label";
            this.FO_Nickel_Label.Size = new System.Drawing.Size(38, 13);
            this.FO_Nickel_Label.TabIndex = 3;
            this.FO_Nickel_Label.Text = "Nickel";
            // 
            // FO_Nickel_TextBox
            // 
            this.FO_Nickel_TextBox.Location = new System.Drawing.Point(88, 49);
            this.FO_Nickel_TextBox.Name = "FO_Nickel_TextBox";
            this.FO_Nickel_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Nickel_TextBox.TabIndex = 4;
            this.FO_Nickel_TextBox.TextChanged += new System.EventHandler(this.FO_Nickel_TextBox_TextChanged);
            // 
            // FO_Nickel_MCG_Label
            // 
            this.FO_Nickel_MCG_Label.AutoSize = true;
            this.FO_Nickel_MCG_Label.Location = new System.Drawing.Point(154, 52);
            this.FO_Nickel_MCG_Label.Name = "FO_Nickel_MCG_Label";
            this.FO_Nickel_MCG_Label.Size = new System.Drawing.Size(26, 13);
            this.FO_Nickel_MCG_Label.TabIndex = 5;
            this.FO_Nickel_MCG_Label.Text = "mcg";
            // 
            // FO_Tin_Label
            // 
            this.FO_Tin_Label.AutoSize = true;
            this.FO_Tin_Label.Location = new System.Drawing.Point(12, 79);
            this.FO_Tin_Label.Name = "FO_Tin_Label";
            this.FO_Tin_Label.Size = new System.Drawing.Size(22, 13);
            this.FO_Tin_Label.TabIndex = 6;
            this.FO_Tin_Label.Text = "Tin";
            // 
            // FO_Tin_TextBox
            // 
            this.FO_Tin_TextBox.Location = new System.Drawing.Point(88, 76);
            this.FO_Tin_TextBox.Name = "FO_Tin_TextBox";
            this.FO_Tin_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Tin_TextBox.TabIndex = 7;
            this.FO_Tin_TextBox.TextChanged += new System.EventHandler(this.FO_Tin_TextBox_TextChanged);
            // 
            // FO_Tin_MCG_Label
            // 
            this.FO_Tin_MCG_Label.AutoSize = true;
            this.FO_Tin_MCG_Label.Location = new System.Drawing.Point(154, 79);
            this.FO_Tin_MCG_Label.Name = "FO_Tin_MCG_Label";
            this.FO_Tin_MCG_Label.Size = new System.Drawing.Size(26, 13);
            this.FO_Tin_MCG_Label.TabIndex = 8;
            this.FO_Tin_MCG_Label.Text = "mcg";
            // 
            // FO_Silicon_Label
            // 
            this.FO_Silicon_Label.AutoSize = true;
            this.FO_Silicon_Label.Location = new System.Drawing.Point(12, 106);
            this.FO_Silicon_Label.Name = "FO_Silicon_Label";
            this.FO_Silicon_Label.Size = new System.Drawing.Size(42, 13);
            this.FO_Silicon_Label.TabIndex = 9;
            this.FO_Silicon_Label.Text = "Silicon";
            // 
            // FO_Silicon_TextBox
            // 
            this.FO_Silicon_TextBox.Location = new System.Drawing.Point(88, 103);
            this.FO_Silicon_TextBox.Name = "FO_Silicon_TextBox";
            this.FO_Silicon_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Silicon_TextBox.TabIndex = 10;
            this.FO_Silicon_TextBox.TextChanged += new System.EventHandler(this.FO_Silicon_TextBox_TextChanged);
            // 
            // FO_Silicon_MG_Label
            // 
            this.FO_Silicon_MG_Label.AutoSize = true;
            this.FO_Silicon_MG_Label.Location = new System.Drawing.Point(154, 106);
            this.FO_Silicon_MG_Label.Name = "FO_Silicon_MG_Label";
            this.FO_Silicon_MG_Label.Size = new System.Drawing.Size(20, 13);
            this.FO_Silicon_MG_Label.TabIndex = 11;
            this.FO_Silicon_MG_Label.Text = "mg";
            // 
            // FO_Vanadium_Label
            // 
            this.FO_Vanadium_Label.AutoSize = true;
            this.FO_Vanadium_Label.Location = new System.Drawing.Point(12, 133);
            this.FO_Vanadium_Label.Name = "FO_Vanadium_Label";
            this.FO_Vanadium_Label.Size = new System.Drawing.Size(56, 13);
            this.FO_Vanadium_Label.TabIndex = 12;
            this.FO_Vanadium_Label.Text = "Vanadium";
            // 
            // FO_Vanadium_TextBox
            // 
            this.FO_Vanadium_TextBox.Location = new System.Drawing.Point(88, 130);
            this.FO_Vanadium_TextBox.Name = "FO_Vanadium_TextBox";
            this.FO_Vanadium_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Vanadium_TextBox.TabIndex = 13;
            this.FO_Vanadium_TextBox.TextChanged += new System.EventHandler(this.FO_Vanadium_TextBox_TextChanged);
            // 
            // FO_Vandium_MCG_Label
            // 
            this.FO_Vandium_MCG_Label.AutoSize = true;
            this.FO_Vandium_MCG_Label.Location = new System.Drawing.Point(154, 133);
            this.FO_Vandium_MCG_Label.Name = "FO_Vandium_MCG_Label";
            this.FO_Vandium_MCG_Label.Size = new System.Drawing.Size(26, 13);
            this.FO_Vandium_MCG_Label.TabIndex = 14;
            this.FO_Vandium_MCG_Label.Text = "mcg";
            // 
            // FO_Lutein_Label
            // 
            this.FO_Lutein_Label.AutoSize = true;
            this.FO_Lutein_Label.Location = new System.Drawing.Point(12, 160);
            this.FO_Lutein_Label.Name = "FO_Lutein_Label";
            this.FO_Lutein_Label.Size = new System.Drawing.Size(40, 13);
            this.FO_Lutein_Label.TabIndex = 15;
            this.FO_Lutein_Label.Text = "Lutein";
            // 
            // FO_Lutein_TextBox
            // 
            this.FO_Lutein_TextBox.Location = new System.Drawing.Point(88, 157);
            this.FO_Lutein_TextBox.Name = "FO_Lutein_TextBox";
            this.FO_Lutein_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Lutein_TextBox.TabIndex = 16;
            this.FO_Lutein_TextBox.TextChanged += new System.EventHandler(this.FO_Lutein_TextBox_TextChanged);
            // 
            // FO_Lutein_MCG_Label
            // 
            this.FO_Lutein_MCG_Label.AutoSize = true;
            this.FO_Lutein_MCG_Label.Location = new System.Drawing.Point(154, 160);
            this.FO_Lutein_MCG_Label.Name = "FO_Lutein_MCG_Label";
            this.FO_Lutein_MCG_Label.Size = new System.Drawing.Size(26, 13);
            this.FO_Lutein_MCG_Label.TabIndex = 17;
            this.FO_Lutein_MCG_Label.Text = "mcg";
            // 
            // FO_Lycopene_Label
            // 
            this.FO_Lycopene_Label.AutoSize = true;
            this.FO_Lycopene_Label.Location = new System.Drawing.Point(12, 187);
            this.FO_Lycopene_Label.Name = "FO_Lycopene_Label";
            this.FO_Lycopene_Label.Size = new System.Drawing.Size(54, 13);
            this.FO_Lycopene_Label.TabIndex = 18;
            this.FO_Lycopene_Label.Text = "Lycopene";
            // 
            // FO_Lycopene_TextBox
            // 
            this.FO_Lycopene_TextBox.Location = new System.Drawing.Point(88, 184);
            this.FO_Lycopene_TextBox.Name = "FO_Lycopene_TextBox";
            this.FO_Lycopene_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Lycopene_TextBox.TabIndex = 19;
            this.FO_Lycopene_TextBox.TextChanged += new System.EventHandler(this.FO_Lycopene_TextBox_TextChanged);
            // 
            // FO_Lycopene_MCG_Label
            // 
            this.FO_Lycopene_MCG_Label.AutoSize = true;
            this.FO_Lycopene_MCG_Label.Location = new System.Drawing.Point(154, 187);
            this.FO_Lycopene_MCG_Label.Name = "FO_Lycopene_MCG_Label";
            this.FO_Lycopene_MCG_Label.Size = new System.Drawing.Size(26, 13);
            this.FO_Lycopene_MCG_Label.TabIndex = 20;
            this.FO_Lycopene_MCG_Label.Text = "mcg";
            // 
            // FO_VitMin_GroupBox
            // 
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitA_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitA_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitA_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitC_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitC_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitC_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminD_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitD_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminD_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminE_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitE_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminE_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminK_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitK_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminK_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_ThiaminB1_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_ThiaminB1_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_ThiaminB1_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_RiboflavinB2_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_RiboflavinB2_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_RiboflavinB2_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_NiacinB3_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_NiacinB3_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_NiacinB3_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_PantAcidB5_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_PantAcidB5_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_PantAcidB5_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminB6_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitB6_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminB6_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_BiotinB7_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_BiotinB7_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_BiotinB7_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_FolicAcidB9_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_FolicAcidB9_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_FolicAcidB9_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminB12_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitB12_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_VitaminB12_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Calcium_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Calcium_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Calcium_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Iron_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Iron_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Iron_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Phosphorus_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Phosphorus_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Phosphorus_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Iodine_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Iodine_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Iodine_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Magnesium_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Magnesium_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Magnesium_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Zinc_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Zinc_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Zinc_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Selenium_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Selenium_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Selenium_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Copper_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Copper_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Copper_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Manganese_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Manganese_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Manganese_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Chromium_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Chromium_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Chromium_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Molybdenum_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Molybdenum_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Molybdenum_Percent_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Chloride_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Chloride_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.label9);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Potassium_Label);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Potassium_TextBox);
            this.FO_VitMin_GroupBox.Controls.Add(this.FO_Potassium_Percent_Label);
            this.FO_VitMin_GroupBox.Location = new System.Drawing.Point(855, 12);
            this.FO_VitMin_GroupBox.Name = "FO_VitMin_GroupBox";
            this.FO_VitMin_GroupBox.Size = new System.Drawing.Size(238, 704);
            this.FO_VitMin_GroupBox.TabIndex = 4;
            this.FO_VitMin_GroupBox.Text = "Vitamins / Minerals";
            // 
            // FO_VitA_Label
            // 
            this.FO_VitA_Label.AutoSize = true;
            this.FO_VitA_Label.Location = new System.Drawing.Point(12, 25);
            this.FO_VitA_Label.Name = "FO_VitA_Label";
            this.FO_VitA_Label.Size = new System.Drawing.Size(60, 13);
            this.FO_VitA_Label.TabIndex = 0;
            this.FO_VitA_Label.Text = "Vitamin A";
            // 
            // FO_VitA_TextBox
            // 
            this.FO_VitA_TextBox.Location = new System.Drawing.Point(146, 22);
            this.FO_VitA_TextBox.Name = "FO_VitA_TextBox";
            this.FO_VitA_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_VitA_TextBox.TabIndex = 1;
            this.FO_VitA_TextBox.TextChanged += new System.EventHandler(this.FO_VitA_TextBox_TextChanged);
            // 
            // FO_VitA_Percent_Label
            // 
            this.FO_VitA_Percent_Label.AutoSize = true;
            this.FO_VitA_Percent_Label.Location = new System.Drawing.Point(212, 25);
            this.FO_VitA_Percent_Label.Name = "FO_VitA_Percent_Label";
            this.FO_VitA_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_VitA_Percent_Label.TabIndex = 2;
            this.FO_VitA_Percent_Label.Text = "%";
            // 
            // FO_VitC_Label
            // 
            this.FO_VitC_Label.AutoSize = true;
            this.FO_VitC_Label.Location = new System.Drawing.Point(12, 51);
            this.FO_VitC_Label.Name = "FO_VitC_Label";
            this.FO_VitC_Label.Size = new System.Drawing.Size(60, 13);
            this.FO_VitC_Label.TabIndex = 3;
            this.FO_VitC_Label.Text = "Vitamin C";
            // 
            // FO_VitC_TextBox
            // 
            this.FO_VitC_TextBox.Location = new System.Drawing.Point(146, 48);
            this.FO_VitC_TextBox.Name = "FO_VitC_TextBox";
            this.FO_VitC_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_VitC_TextBox.TabIndex = 4;
            this.FO_VitC_TextBox.TextChanged += new System.EventHandler(this.FO_VitC_TextBox_TextChanged);
            // 
            // FO_VitC_Percent_Label
            // 
            this.FO_VitC_Percent_Label.AutoSize = true;
            this.FO_VitC_Percent_Label.Location = new System.Drawing.Point(212, 51);
            this.FO_VitC_Percent_Label.Name = "FO_VitC_Percent_Label";
            this.FO_VitC_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_VitC_Percent_Label.TabIndex = 5;
            this.FO_VitC_Percent_Label.Text = "%";
            // 
            // FO_VitaminD_Label
            // 
            this.FO_VitaminD_Label.AutoSize = true;
            this.FO_VitaminD_Label.Location = new System.Drawing.Point(12, 77);
            this.FO_VitaminD_Label.Name = "FO_VitaminD_Label";
            this.FO_VitaminD_Label.Size = new System.Drawing.Size(60, 13);
            this.FO_VitaminD_Label.TabIndex = 6;
            this.FO_VitaminD_Label.Text = "Vitamin D";
            // 
            // FO_VitD_TextBox
            // 
            this.FO_VitD_TextBox.Location = new System.Drawing.Point(146, 74);
            this.FO_VitD_TextBox.Name = "FO_VitD_TextBox";
            this.FO_VitD_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_VitD_TextBox.TabIndex = 7;
            this.FO_VitD_TextBox.TextChanged += new System.EventHandler(this.FO_VitD_TextBox_TextChanged);
            // 
            // FO_VitaminD_Percent_Label
            // 
            this.FO_VitaminD_Percent_Label.AutoSize = true;
            this.FO_VitaminD_Percent_Label.Location = new System.Drawing.Point(212, 77);
            this.FO_VitaminD_Percent_Label.Name = "FO_VitaminD_Percent_Label";
            this.FO_VitaminD_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_VitaminD_Percent_Label.TabIndex = 8;
            this.FO_VitaminD_Percent_Label.Text = "%";
            // 
            // FO_VitaminE_Label
            // 
            this.FO_VitaminE_Label.AutoSize = true;
            this.FO_VitaminE_Label.Location = new System.Drawing.Point(12, 103);
            this.FO_VitaminE_Label.Name = "FO_VitaminE_Label";
            this.FO_VitaminE_Label.Size = new System.Drawing.Size(60, 13);
            this.FO_VitaminE_Label.TabIndex = 9;
            this.FO_VitaminE_Label.Text = "Vitamin E";
            // 
            // FO_VitE_TextBox
            // 
            this.FO_VitE_TextBox.Location = new System.Drawing.Point(146, 100);
            this.FO_VitE_TextBox.Name = "FO_VitE_TextBox";
            this.FO_VitE_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_VitE_TextBox.TabIndex = 10;
            this.FO_VitE_TextBox.TextChanged += new System.EventHandler(this.FO_VitE_TextBox_TextChanged);
            // 
            // FO_VitaminE_Percent_Label
            // 
            this.FO_VitaminE_Percent_Label.AutoSize = true;
            this.FO_VitaminE_Percent_Label.Location = new System.Drawing.Point(212, 103);
            this.FO_VitaminE_Percent_Label.Name = "FO_VitaminE_Percent_Label";
            this.FO_VitaminE_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_VitaminE_Percent_Label.TabIndex = 11;
            this.FO_VitaminE_Percent_Label.Text = "%";
            // 
            // FO_VitaminK_Label
            // 
            this.FO_VitaminK_Label.AutoSize = true;
            this.FO_VitaminK_Label.Location = new System.Drawing.Point(12, 129);
            this.FO_VitaminK_Label.Name = "FO_VitaminK_Label";
            this.FO_VitaminK_Label.Size = new System.Drawing.Size(60, 13);
            this.FO_VitaminK_Label.TabIndex = 12;
            this.FO_VitaminK_Label.Text = "Vitamin K";
            // 
            // FO_VitK_TextBox
            // 
            this.FO_VitK_TextBox.Location = new System.Drawing.Point(146, 126);
            this.FO_VitK_TextBox.Name = "FO_VitK_TextBox";
            this.FO_VitK_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_VitK_TextBox.TabIndex = 13;
            this.FO_VitK_TextBox.TextChanged += new System.EventHandler(this.FO_VitK_TextBox_TextChanged);
            // 
            // FO_VitaminK_Percent_Label
            // 
            this.FO_VitaminK_Percent_Label.AutoSize = true;
            this.FO_VitaminK_Percent_Label.Location = new System.Drawing.Point(212, 129);
            this.FO_VitaminK_Percent_Label.Name = "FO_VitaminK_Percent_Label";
            this.FO_VitaminK_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_VitaminK_Percent_Label.TabIndex = 14;
            this.FO_VitaminK_Percent_Label.Text = "%";
            // 
            // FO_ThiaminB1_Label
            // 
            this.FO_ThiaminB1_Label.AutoSize = true;
            this.FO_ThiaminB1_Label.Location = new System.Drawing.Point(12, 155);
            this.FO_ThiaminB1_Label.Name = "FO_ThiaminB1_Label";
            this.FO_ThiaminB1_Label.Size = new System.Drawing.Size(76, 13);
            this.FO_ThiaminB1_Label.TabIndex = 15;
            this.FO_ThiaminB1_Label.Text = "Thiamin (B1)";
            // 
            // FO_ThiaminB1_TextBox
            // 
            this.FO_ThiaminB1_TextBox.Location = new System.Drawing.Point(146, 152);
            this.FO_ThiaminB1_TextBox.Name = "FO_ThiaminB1_TextBox";
            this.FO_ThiaminB1_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_ThiaminB1_TextBox.TabIndex = 16;
            this.FO_ThiaminB1_TextBox.TextChanged += new System.EventHandler(this.FO_ThiaminB1_TextBox_TextChanged);
            // 
            // FO_ThiaminB1_Percent_Label
            // 
            this.FO_ThiaminB1_Percent_Label.AutoSize = true;
            this.FO_ThiaminB1_Percent_Label.Location = new System.Drawing.Point(212, 155);
            this.FO_ThiaminB1_Percent_Label.Name = "FO_ThiaminB1_Percent_Label";
            this.FO_ThiaminB1_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_ThiaminB1_Percent_Label.TabIndex = 17;
            this.FO_ThiaminB1_Percent_Label.Text = "%";
            // 
            // FO_RiboflavinB2_Label
            // 
            this.FO_RiboflavinB2_Label.AutoSize = true;
            this.FO_RiboflavinB2_Label.Location = new System.Drawing.Point(12, 181);
            this.FO_RiboflavinB2_Label.Name = "FO_RiboflavinB2_Label";
            this.FO_RiboflavinB2_Label.Size = new System.Drawing.Size(90, 13);
            this.FO_RiboflavinB2_Label.TabIndex = 18;
            this.FO_RiboflavinB2_Label.Text = "Riboflavin (B2)";
            // 
            // FO_RiboflavinB2_TextBox
            // 
            this.FO_RiboflavinB2_TextBox.Location = new System.Drawing.Point(146, 178);
            this.FO_RiboflavinB2_TextBox.Name = "FO_RiboflavinB2_TextBox";
            this.FO_RiboflavinB2_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_RiboflavinB2_TextBox.TabIndex = 19;
            this.FO_RiboflavinB2_TextBox.TextChanged += new System.EventHandler(this.FO_RiboflavinB2_TextBox_TextChanged);
            // 
            // FO_RiboflavinB2_Percent_Label
            // 
            this.FO_RiboflavinB2_Percent_Label.AutoSize = true;
            this.FO_RiboflavinB2_Percent_Label.Location = new System.Drawing.Point(212, 181);
            this.FO_RiboflavinB2_Percent_Label.Name = "FO_RiboflavinB2_Percent_Label";
            this.FO_RiboflavinB2_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_RiboflavinB2_Percent_Label.TabIndex = 20;
            this.FO_RiboflavinB2_Percent_Label.Text = "%";
            // 
            // FO_NiacinB3_Label
            // 
            this.FO_NiacinB3_Label.AutoSize = true;
            this.FO_NiacinB3_Label.Location = new System.Drawing.Point(12, 207);
            this.FO_NiacinB3_Label.Name = "FO_NiacinB3_Label";
            this.FO_NiacinB3_Label.Size = new System.Drawing.Size(68, 13);
            this.FO_NiacinB3_Label.TabIndex = 21;
            this.FO_NiacinB3_Label.Text = "Niacin (B3)";
            // 
            // FO_NiacinB3_TextBox
            // 
            this.FO_NiacinB3_TextBox.Location = new System.Drawing.Point(146, 204);
            this.FO_NiacinB3_TextBox.Name = "FO_NiacinB3_TextBox";
            this.FO_NiacinB3_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_NiacinB3_TextBox.TabIndex = 22;
            this.FO_NiacinB3_TextBox.TextChanged += new System.EventHandler(this.FO_NiacinB3_TextBox_TextChanged);
            // 
            // FO_NiacinB3_Percent_Label
            // 
            this.FO_NiacinB3_Percent_Label.AutoSize = true;
            this.FO_NiacinB3_Percent_Label.Location = new System.Drawing.Point(212, 207);
            this.FO_NiacinB3_Percent_Label.Name = "FO_NiacinB3_Percent_Label";
            this.FO_NiacinB3_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_NiacinB3_Percent_Label.TabIndex = 23;
            this.FO_NiacinB3_Percent_Label.Text = "%";
            // 
            // FO_PantAcidB5_Label
            // 
            this.FO_PantAcidB5_Label.AutoSize = true;
            this.FO_PantAcidB5_Label.Location = new System.Drawing.Point(12, 233);
            this.FO_PantAcidB5_Label.Name = "FO_PantAcidB5_Label";
            this.FO_PantAcidB5_Label.Size = new System.Drawing.Size(128, 13);
            this.FO_PantAcidB5_Label.TabIndex = 24;
            this.FO_PantAcidB5_Label.Text = "Pantothenic Acid (B5)";
            // 
            // FO_PantAcidB5_TextBox
            // 
            this.FO_PantAcidB5_TextBox.Location = new System.Drawing.Point(146, 230);
            this.FO_PantAcidB5_TextBox.Name = "FO_PantAcidB5_TextBox";
            this.FO_PantAcidB5_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_PantAcidB5_TextBox.TabIndex = 25;
            this.FO_PantAcidB5_TextBox.TextChanged += new System.EventHandler(this.FO_PantAcidB5_TextBox_TextChanged);
            // 
            // FO_PantAcidB5_Percent_Label
            // 
            this.FO_PantAcidB5_Percent_Label.AutoSize = true;
            this.FO_PantAcidB5_Percent_Label.Location = new System.Drawing.Point(212, 233);
            this.FO_PantAcidB5_Percent_Label.Name = "FO_PantAcidB5_Percent_Label";
            this.FO_PantAcidB5_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_PantAcidB5_Percent_Label.TabIndex = 26;
            this.FO_PantAcidB5_Percent_Label.Text = "%";
            // 
            // FO_VitaminB6_Label
            // 
            this.FO_VitaminB6_Label.AutoSize = true;
            this.FO_VitaminB6_Label.Location = new System.Drawing.Point(12, 259);
            this.FO_VitaminB6_Label.Name = "FO_VitaminB6_Label";
            this.FO_VitaminB6_Label.Size = new System.Drawing.Size(66, 13);
            this.FO_VitaminB6_Label.TabIndex = 27;
            this.FO_VitaminB6_Label.Text = "Vitamin B6";
            // 
            // FO_VitB6_TextBox
            // 
            this.FO_VitB6_TextBox.Location = new System.Drawing.Point(146, 256);
            this.FO_VitB6_TextBox.Name = "FO_VitB6_TextBox";
            this.FO_VitB6_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_VitB6_TextBox.TabIndex = 28;
            this.FO_VitB6_TextBox.TextChanged += new System.EventHandler(this.FO_VitB6_TextBox_TextChanged);
            // 
            // FO_VitaminB6_Percent_Label
            // 
            this.FO_VitaminB6_Percent_Label.AutoSize = true;
            this.FO_VitaminB6_Percent_Label.Location = new System.Drawing.Point(212, 259);
            this.FO_VitaminB6_Percent_Label.Name = "FO_VitaminB6_Percent_Label";
            this.FO_VitaminB6_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_VitaminB6_Percent_Label.TabIndex = 29;
            this.FO_VitaminB6_Percent_Label.Text = "%";
            // 
            // FO_BiotinB7_Label
            // 
            this.FO_BiotinB7_Label.AutoSize = true;
            this.FO_BiotinB7_Label.Location = new System.Drawing.Point(12, 285);
            this.FO_BiotinB7_Label.Name = "FO_BiotinB7_Label";
            this.FO_BiotinB7_Label.Size = new System.Drawing.Size(68, 13);
            this.FO_BiotinB7_Label.TabIndex = 30;
            this.FO_BiotinB7_Label.Text = "Biotin (B7)";
            // 
            // FO_BiotinB7_TextBox
            // 
            this.FO_BiotinB7_TextBox.Location = new System.Drawing.Point(146, 282);
            this.FO_BiotinB7_TextBox.Name = "FO_BiotinB7_TextBox";
            this.FO_BiotinB7_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_BiotinB7_TextBox.TabIndex = 31;
            this.FO_BiotinB7_TextBox.TextChanged += new System.EventHandler(this.FO_BiotinB7_TextBox_TextChanged);
            // 
            // FO_BiotinB7_Percent_Label
            // 
            this.FO_BiotinB7_Percent_Label.AutoSize = true;
            this.FO_BiotinB7_Percent_Label.Location = new System.Drawing.Point(212, 285);
            this.FO_BiotinB7_Percent_Label.Name = "FO_BiotinB7_Percent_Label";
            this.FO_BiotinB7_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_BiotinB7_Percent_Label.TabIndex = 32;
            this.FO_BiotinB7_Percent_Label.Text = "%";
            // 
            // FO_FolicAcidB9_Label
            // 
            this.FO_FolicAcidB9_Label.AutoSize = true;
            this.FO_FolicAcidB9_Label.Location = new System.Drawing.Point(12, 311);
            this.FO_FolicAcidB9_Label.Name = "FO_FolicAcidB9_Label";
            this.FO_FolicAcidB9_Label.Size = new System.Drawing.Size(90, 13);
            this.FO_FolicAcidB9_Label.TabIndex = 33;
            this.FO_FolicAcidB9_Label.Text = "Folic Acid (B9)";
            // 
            // FO_FolicAcidB9_TextBox
            // 
            this.FO_FolicAcidB9_TextBox.Location = new System.Drawing.Point(146, 308);
            this.FO_FolicAcidB9_TextBox.Name = "FO_FolicAcidB9_TextBox";
            this.FO_FolicAcidB9_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_FolicAcidB9_TextBox.TabIndex = 34;
            this.FO_FolicAcidB9_TextBox.TextChanged += new System.EventHandler(this.FO_FolicAcidB9_TextBox_TextChanged);
            // 
            // FO_FolicAcidB9_Percent_Label
            // 
            this.FO_FolicAcidB9_Percent_Label.AutoSize = true;
            this.FO_FolicAcidB9_Percent_Label.Location = new System.Drawing.Point(212, 311);
            this.FO_FolicAcidB9_Percent_Label.Name = "FO_FolicAcidB9_Percent_Label";
            this.FO_FolicAcidB9_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_FolicAcidB9_Percent_Label.TabIndex = 35;
            this.FO_FolicAcidB9_Percent_Label.Text = "%";
            // 
            // FO_VitaminB12_Label
            // 
            this.FO_VitaminB12_Label.AutoSize = true;
            this.FO_VitaminB12_Label.Location = new System.Drawing.Point(12, 337);
            this.FO_VitaminB12_Label.Name = "FO_VitaminB12_Label";
            this.FO_VitaminB12_Label.Size = new System.Drawing.Size(70, 13);
            this.FO_VitaminB12_Label.TabIndex = 36;
            this.FO_VitaminB12_Label.Text = "Vitamin B12";
            // 
            // FO_VitB12_TextBox
            // 
            this.FO_VitB12_TextBox.Location = new System.Drawing.Point(146, 334);
            this.FO_VitB12_TextBox.Name = "FO_VitB12_TextBox";
            this.FO_VitB12_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_VitB12_TextBox.TabIndex = 37;
            this.FO_VitB12_TextBox.TextChanged += new System.EventHandler(this.FO_VitB12_TextBox_TextChanged);
            // 
            // FO_VitaminB12_Percent_Label
            // 
            this.FO_VitaminB12_Percent_Label.AutoSize = true;
            this.FO_VitaminB12_Percent_Label.Location = new System.Drawing.Point(212, 337);
            this.FO_VitaminB12_Percent_Label.Name = "FO_VitaminB12_Percent_Label";
            this.FO_VitaminB12_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_VitaminB12_Percent_Label.TabIndex = 38;
            this.FO_VitaminB12_Percent_Label.Text = "%";
            // 
            // FO_Calcium_Label
            // 
            this.FO_Calcium_Label.AutoSize = true;
            this.FO_Calcium_Label.Location = new System.Drawing.Point(12, 363);
            this.FO_Calcium_Label.Name = "FO_Calcium_Label";
            this.FO_Calcium_Label.Size = new System.Drawing.Size(48, 13);
            this.FO_Calcium_Label.TabIndex = 39;
            this.FO_Calcium_Label.Text = "Calcium";
            // 
            // FO_Calcium_TextBox
            // 
            this.FO_Calcium_TextBox.Location = new System.Drawing.Point(146, 360);
            this.FO_Calcium_TextBox.Name = "FO_Calcium_TextBox";
            this.FO_Calcium_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Calcium_TextBox.TabIndex = 40;
            this.FO_Calcium_TextBox.TextChanged += new System.EventHandler(this.FO_Calcium_TextBox_TextChanged);
            // 
            // FO_Calcium_Percent_Label
            // 
            this.FO_Calcium_Percent_Label.AutoSize = true;
            this.FO_Calcium_Percent_Label.Location = new System.Drawing.Point(212, 363);
            this.FO_Calcium_Percent_Label.Name = "FO_Calcium_Percent_Label";
            this.FO_Calcium_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Calcium_Percent_Label.TabIndex = 41;
            this.FO_Calcium_Percent_Label.Text = "%";
            // 
            // FO_Iron_Label
            // 
            this.FO_Iron_Label.AutoSize = true;
            this.FO_Iron_Label.Location = new System.Drawing.Point(12, 389);
            this.FO_Iron_Label.Name = "FO_Iron_Label";
            this.FO_Iron_Label.Size = new System.Drawing.Size(30, 13);
            this.FO_Iron_Label.TabIndex = 42;
            this.FO_Iron_Label.Text = "Iron";
            // 
            // FO_Iron_TextBox
            // 
            this.FO_Iron_TextBox.Location = new System.Drawing.Point(146, 386);
            this.FO_Iron_TextBox.Name = "FO_Iron_TextBox";
            this.FO_Iron_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Iron_TextBox.TabIndex = 43;
            this.FO_Iron_TextBox.TextChanged += new System.EventHandler(this.FO_Iron_TextBox_TextChanged);
            // 
            // FO_Iron_Percent_Label
            // 
            this.FO_Iron_Percent_Label.AutoSize = true;
            this.FO_Iron_Percent_Label.Location = new System.Drawing.Point(212, 389);
            this.FO_Iron_Percent_Label.Name = "FO_Iron_Percent_Label";
            this.FO_Iron_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Iron_Percent_Label.TabIndex = 44;
            this.FO_Iron_Percent_Label.Text = "%";
            // 
            // FO_Phosphorus_Label
            // 
            this.FO_Phosphorus_Label.AutoSize = true;
            this.FO_Phosphorus_Label.Location = new System.Drawing.Point(12, 415);
            this.FO_Phosphorus_Label.Name = "FO_Phosphorus_Label";
            this.FO_Phosphorus_Label.Size = new System.Drawing.Size(66, 13);
            this.FO_Phosphorus_Label.TabIndex = 45;
            this.FO_Phosphorus_Label.Text = "Phosphorus";
            // 
            // FO_Phosphorus_TextBox
            // 
            this.FO_Phosphorus_TextBox.Location = new System.Drawing.Point(146, 412);
            this.FO_Phosphorus_TextBox.Name = "FO_Phosphorus_TextBox";
            this.FO_Phosphorus_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Phosphorus_TextBox.TabIndex = 46;
            this.FO_Phosphorus_TextBox.TextChanged += new System.EventHandler(this.FO_Phosphorus_TextBox_TextChanged);
            // 
            // FO_Phosphorus_Percent_Label
            // 
            this.FO_Phosphorus_Percent_Label.AutoSize = true;
            this.FO_Phosphorus_Percent_Label.Location = new System.Drawing.Point(212, 415);
            this.FO_Phosphorus_Percent_Label.Name = "FO_Phosphorus_Percent_Label";
            this.FO_Phosphorus_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Phosphorus_Percent_Label.TabIndex = 47;
            this.FO_Phosphorus_Percent_Label.Text = "%";
            // 
            // FO_Iodine_Label
            // 
            this.FO_Iodine_Label.AutoSize = true;
            this.FO_Iodine_Label.Location = new System.Drawing.Point(12, 441);
            this.FO_Iodine_Label.Name = "FO_Iodine_Label";
            this.FO_Iodine_Label.Size = new System.Drawing.Size(40, 13);
            this.FO_Iodine_Label.TabIndex = 48;
            this.FO_Iodine_Label.Text = "Iodine";
            // 
            // FO_Iodine_TextBox
            // 
            this.FO_Iodine_TextBox.Location = new System.Drawing.Point(146, 438);
            this.FO_Iodine_TextBox.Name = "FO_Iodine_TextBox";
            this.FO_Iodine_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Iodine_TextBox.TabIndex = 49;
            this.FO_Iodine_TextBox.TextChanged += new System.EventHandler(this.FO_Iodine_TextBox_TextChanged);
            // 
            // FO_Iodine_Percent_Label
            // 
            this.FO_Iodine_Percent_Label.AutoSize = true;
            this.FO_Iodine_Percent_Label.Location = new System.Drawing.Point(212, 441);
            this.FO_Iodine_Percent_Label.Name = "FO_Iodine_Percent_Label";
            this.FO_Iodine_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Iodine_Percent_Label.TabIndex = 50;
            this.FO_Iodine_Percent_Label.Text = "%";
            // 
            // FO_Magnesium_Label
            // 
            this.FO_Magnesium_Label.AutoSize = true;
            this.FO_Magnesium_Label.Location = new System.Drawing.Point(12, 467);
            this.FO_Magnesium_Label.Name = "FO_Magnesium_Label";
            this.FO_Magnesium_Label.Size = new System.Drawing.Size(64, 13);
            this.FO_Magnesium_Label.TabIndex = 51;
            this.FO_Magnesium_Label.Text = "Magnesium";
            // 
            // FO_Magnesium_TextBox
            // 
            this.FO_Magnesium_TextBox.Location = new System.Drawing.Point(146, 464);
            this.FO_Magnesium_TextBox.Name = "FO_Magnesium_TextBox";
            this.FO_Magnesium_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Magnesium_TextBox.TabIndex = 52;
            this.FO_Magnesium_TextBox.TextChanged += new System.EventHandler(this.FO_Magnesium_TextBox_TextChanged);
            // 
            // FO_Magnesium_Percent_Label
            // 
            this.FO_Magnesium_Percent_Label.AutoSize = true;
            this.FO_Magnesium_Percent_Label.Location = new System.Drawing.Point(212, 467);
            this.FO_Magnesium_Percent_Label.Name = "FO_Magnesium_Percent_Label";
            this.FO_Magnesium_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Magnesium_Percent_Label.TabIndex = 53;
            this.FO_Magnesium_Percent_Label.Text = "%";
            // 
            // FO_Zinc_Label
            // 
            this.FO_Zinc_Label.AutoSize = true;
            this.FO_Zinc_Label.Location = new System.Drawing.Point(12, 493);
            this.FO_Zinc_Label.Name = "FO_Zinc_Label";
            this.FO_Zinc_Label.Size = new System.Drawing.Size(28, 13);
            this.FO_Zinc_Label.TabIndex = 54;
            this.FO_Zinc_Label.Text = "Zinc";
            // 
            // FO_Zinc_TextBox
            // 
            this.FO_Zinc_TextBox.Location = new System.Drawing.Point(146, 490);
            this.FO_Zinc_TextBox.Name = "FO_Zinc_TextBox";
            this.FO_Zinc_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Zinc_TextBox.TabIndex = 55;
            this.FO_Zinc_TextBox.TextChanged += new System.EventHandler(this.FO_Zinc_TextBox_TextChanged);
            // 
            // FO_Zinc_Percent_Label
            // 
            this.FO_Zinc_Percent_Label.AutoSize = true;
            this.FO_Zinc_Percent_Label.Location = new System.Drawing.Point(212, 493);
            this.FO_Zinc_Percent_Label.Name = "FO_Zinc_Percent_Label";
            this.FO_Zinc_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Zinc_Percent_Label.TabIndex = 56;
            this.FO_Zinc_Percent_Label.Text = "%";
            // 
            // FO_Selenium_Label
            // 
            this.FO_Selenium_Label.AutoSize = true;
            this.FO_Selenium_Label.Location = new System.Drawing.Point(12, 519);
            this.FO_Selenium_Label.Name = "FO_Selenium_Label";
            this.FO_Selenium_Label.Size = new System.Drawing.Size(54, 13);
            this.FO_Selenium_Label.TabIndex = 57;
            this.FO_Selenium_Label.Text = "Selenium";
            // 
            // FO_Selenium_TextBox
            // 
            this.FO_Selenium_TextBox.Location = new System.Drawing.Point(146, 516);
            this.FO_Selenium_TextBox.Name = "FO_Selenium_TextBox";
            this.FO_Selenium_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Selenium_TextBox.TabIndex = 58;
            this.FO_Selenium_TextBox.TextChanged += new System.EventHandler(this.FO_Selenium_TextBox_TextChanged);
            // 
            // FO_Selenium_Percent_Label
            // 
            this.FO_Selenium_Percent_Label.AutoSize = true;
            this.FO_Selenium_Percent_Label.Location = new System.Drawing.Point(212, 519);
            this.FO_Selenium_Percent_Label.Name = "FO_Selenium_Percent_Label";
            this.FO_Selenium_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Selenium_Percent_Label.TabIndex = 59;
            this.FO_Selenium_Percent_Label.Text = "%";
            // 
            // FO_Copper_Label
            // 
            this.FO_Copper_Label.AutoSize = true;
            this.FO_Copper_Label.Location = new System.Drawing.Point(12, 545);
            this.FO_Copper_Label.Name = "FO_Copper_Label";
            this.FO_Copper_Label.Size = new System.Drawing.Size(42, 13);
            this.FO_Copper_Label.TabIndex = 60;
            this.FO_Copper_Label.Text = "Copper";
            // 
            // FO_Copper_TextBox
            // 
            this.FO_Copper_TextBox.Location = new System.Drawing.Point(146, 542);
            this.FO_Copper_TextBox.Name = "FO_Copper_TextBox";
            this.FO_Copper_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Copper_TextBox.TabIndex = 61;
            this.FO_Copper_TextBox.TextChanged += new System.EventHandler(this.FO_Copper_TextBox_TextChanged);
            // 
            // FO_Copper_Percent_Label
            // 
            this.FO_Copper_Percent_Label.AutoSize = true;
            this.FO_Copper_Percent_Label.Location = new System.Drawing.Point(212, 545);
            this.FO_Copper_Percent_Label.Name = "FO_Copper_Percent_Label";
            this.FO_Copper_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Copper_Percent_Label.TabIndex = 62;
            this.FO_Copper_Percent_Label.Text = "%";
            // 
            // FO_Manganese_Label
            // 
            this.FO_Manganese_Label.AutoSize = true;
            this.FO_Manganese_Label.Location = new System.Drawing.Point(12, 571);
            this.FO_Manganese_Label.Name = "FO_Manganese_Label";
            this.FO_Manganese_Label.Size = new System.Drawing.Size(62, 13);
            this.FO_Manganese_Label.TabIndex = 63;
            this.FO_Manganese_Label.Text = "Manganese";
            // 
            // FO_Manganese_TextBox
            // 
            this.FO_Manganese_TextBox.Location = new System.Drawing.Point(146, 568);
            this.FO_Manganese_TextBox.Name = "FO_Manganese_TextBox";
            this.FO_Manganese_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Manganese_TextBox.TabIndex = 64;
            this.FO_Manganese_TextBox.TextChanged += new System.EventHandler(this.FO_Manganese_TextBox_TextChanged);
            // 
            // FO_Manganese_Percent_Label
            // 
            this.FO_Manganese_Percent_Label.AutoSize = true;
            this.FO_Manganese_Percent_Label.Location = new System.Drawing.Point(212, 571);
            this.FO_Manganese_Percent_Label.Name = "FO_Manganese_Percent_Label";
            this.FO_Manganese_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Manganese_Percent_Label.TabIndex = 65;
            this.FO_Manganese_Percent_Label.Text = "%";
            // 
            // FO_Chromium_Label
            // 
            this.FO_Chromium_Label.AutoSize = true;
            this.FO_Chromium_Label.Location = new System.Drawing.Point(12, 597);
            this.FO_Chromium_Label.Name = "FO_Chromium_Label";
            this.FO_Chromium_Label.Size = new System.Drawing.Size(60, 13);
            this.FO_Chromium_Label.TabIndex = 66;
            this.FO_Chromium_Label.Text = "Chromium";
            // 
            // FO_Chromium_TextBox
            // 
            this.FO_Chromium_TextBox.Location = new System.Drawing.Point(146, 594);
            this.FO_Chromium_TextBox.Name = "FO_Chromium_TextBox";
            this.FO_Chromium_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Chromium_TextBox.TabIndex = 67;
            this.FO_Chromium_TextBox.TextChanged += new System.EventHandler(this.FO_Chromium_TextBox_TextChanged);
            // 
            // FO_Chromium_Percent_Label
            // 
            this.FO_Chromium_Percent_Label.AutoSize = true;
            this.FO_Chromium_Percent_Label.Location = new System.Drawing.Point(212, 597);
            this.FO_Chromium_Percent_Label.Name = "FO_Chromium_Percent_Label";
            this.FO_Chromium_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Chromium_Percent_Label.TabIndex = 68;
            this.FO_Chromium_Percent_Label.Text = "%";
            // 
            // FO_Molybdenum_Label
            // 
            this.FO_Molybdenum_Label.AutoSize = true;
            this.FO_Molybdenum_Label.Location = new System.Drawing.Point(12, 623);
            this.FO_Molybdenum_Label.Name = "FO_Molybdenum_Label";
            this.FO_Molybdenum_Label.Size = new System.Drawing.Size(70, 13);
            this.FO_Molybdenum_Label.TabIndex = 69;
            this.FO_Molybdenum_Label.Text = "Molybdenum";
            // 
            // FO_Molybdenum_TextBox
            // 
            this.FO_Molybdenum_TextBox.Location = new System.Drawing.Point(146, 620);
            this.FO_Molybdenum_TextBox.Name = "FO_Molybdenum_TextBox";
            this.FO_Molybdenum_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Molybdenum_TextBox.TabIndex = 70;
            this.FO_Molybdenum_TextBox.TextChanged += new System.EventHandler(this.FO_Molybdenum_TextBox_TextChanged);
            // 
            // FO_Molybdenum_Percent_Label
            // 
            this.FO_Molybdenum_Percent_Label.AutoSize = true;
            this.FO_Molybdenum_Percent_Label.Location = new System.Drawing.Point(212, 623);
            this.FO_Molybdenum_Percent_Label.Name = "FO_Molybdenum_Percent_Label";
            this.FO_Molybdenum_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Molybdenum_Percent_Label.TabIndex = 71;
            this.FO_Molybdenum_Percent_Label.Text = "%";
            // 
            // FO_Chloride_Label
            // 
            this.FO_Chloride_Label.AutoSize = true;
            this.FO_Chloride_Label.Location = new System.Drawing.Point(12, 649);
            this.FO_Chloride_Label.Name = "FO_Chloride_Label";
            this.FO_Chloride_Label.Size = new System.Drawing.Size(50, 13);
            this.FO_Chloride_Label.TabIndex = 72;
            this.FO_Chloride_Label.Text = "Chloride";
            // 
            // FO_Chloride_TextBox
            // 
            this.FO_Chloride_TextBox.Location = new System.Drawing.Point(146, 646);
            this.FO_Chloride_TextBox.Name = "FO_Chloride_TextBox";
            this.FO_Chloride_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Chloride_TextBox.TabIndex = 73;
            this.FO_Chloride_TextBox.TextChanged += new System.EventHandler(this.FO_Chloride_TextBox_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(212, 649);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 74;
            this.label9.Text = "%";
            // 
            // FO_Potassium_Label
            // 
            this.FO_Potassium_Label.AutoSize = true;
            this.FO_Potassium_Label.Location = new System.Drawing.Point(12, 675);
            this.FO_Potassium_Label.Name = "FO_Potassium_Label";
            this.FO_Potassium_Label.Size = new System.Drawing.Size(62, 13);
            this.FO_Potassium_Label.TabIndex = 75;
            this.FO_Potassium_Label.Text = "Potassium";
            // 
            // FO_Potassium_TextBox
            // 
            this.FO_Potassium_TextBox.Location = new System.Drawing.Point(146, 672);
            this.FO_Potassium_TextBox.Name = "FO_Potassium_TextBox";
            this.FO_Potassium_TextBox.Size = new System.Drawing.Size(60, 20);
            this.FO_Potassium_TextBox.TabIndex = 76;
            this.FO_Potassium_TextBox.TextChanged += new System.EventHandler(this.FO_Potassium_TextBox_TextChanged);
            // 
            // FO_Potassium_Percent_Label
            // 
            this.FO_Potassium_Percent_Label.AutoSize = true;
            this.FO_Potassium_Percent_Label.Location = new System.Drawing.Point(212, 675);
            this.FO_Potassium_Percent_Label.Name = "FO_Potassium_Percent_Label";
            this.FO_Potassium_Percent_Label.Size = new System.Drawing.Size(14, 13);
            this.FO_Potassium_Percent_Label.TabIndex = 77;
            this.FO_Potassium_Percent_Label.Text = "%";
            // 
            // EXERCISES
            // 
            this.EXERCISES.Controls.Add(this.EX_AddEditDelete_GroupBox);
            this.EXERCISES.Controls.Add(this.EX_Target_GroupBox);
            this.EXERCISES.Controls.Add(this.EX_ExerciseEquipment_GroupBox);
            this.EXERCISES.Controls.Add(this.EX_ImportExport_GroupBox);
            this.EXERCISES.AutoScroll = true;
            this.EXERCISES.Location = new System.Drawing.Point(4, 22);
            this.EXERCISES.Name = "EXERCISES";
            this.EXERCISES.Padding = new System.Windows.Forms.Padding(3);
            this.EXERCISES.Size = new System.Drawing.Size(1292, 824);
            this.EXERCISES.TabIndex = 6;
            this.EXERCISES.Text = "Exercises";
            this.EXERCISES.UseVisualStyleBackColor = true;
            // 
            // EX_AddEditDelete_GroupBox
            // 
            this.EX_AddEditDelete_GroupBox.Controls.Add(this.EX_AddExercise_RadioButton);
            this.EX_AddEditDelete_GroupBox.Controls.Add(this.EX_ExerciseName_TextBox);
            this.EX_AddEditDelete_GroupBox.Controls.Add(this.EX_SelectExercise_RadioButton);
            this.EX_AddEditDelete_GroupBox.Controls.Add(this.EX_ExerciseEdit_ComboBox);
            this.EX_AddEditDelete_GroupBox.Controls.Add(this.EX_Load_Button);
            this.EX_AddEditDelete_GroupBox.Controls.Add(this.EX_Delete_Button);
            this.EX_AddEditDelete_GroupBox.Controls.Add(this.EX_Rename_CheckBox);
            this.EX_AddEditDelete_GroupBox.Controls.Add(this.EX_Rename_TextBox);
            this.EX_AddEditDelete_GroupBox.Controls.Add(this.EX_Save_Button);
            this.EX_AddEditDelete_GroupBox.Location = new System.Drawing.Point(12, 12);
            this.EX_AddEditDelete_GroupBox.Name = "EX_AddEditDelete_GroupBox";
            this.EX_AddEditDelete_GroupBox.Size = new System.Drawing.Size(602, 137);
            this.EX_AddEditDelete_GroupBox.TabIndex = 0;
            this.EX_AddEditDelete_GroupBox.Text = "Add / Edit / Delete";
            // 
            // EX_AddExercise_RadioButton
            // 
            this.EX_AddExercise_RadioButton.AutoSize = true;
            this.EX_AddExercise_RadioButton.Checked = true;
            this.EX_AddExercise_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.EX_AddExercise_RadioButton.Name = "EX_AddExercise_RadioButton";
            this.EX_AddExercise_RadioButton.Size = new System.Drawing.Size(94, 17);
            this.EX_AddExercise_RadioButton.TabIndex = 0;
            this.EX_AddExercise_RadioButton.TabStop = true;
            this.EX_AddExercise_RadioButton.Text = "Add Exercise";
            this.EX_AddExercise_RadioButton.UseVisualStyleBackColor = true;
            this.EX_AddExercise_RadioButton.CheckedChanged += new System.EventHandler(this.EX_AddExercise_RadioButton_CheckedChanged);
            // 
            // EX_ExerciseName_TextBox
            // 
            this.EX_ExerciseName_TextBox.Location = new System.Drawing.Point(128, 22);
            this.EX_ExerciseName_TextBox.Name = "EX_ExerciseName_TextBox";
            this.EX_ExerciseName_TextBox.Size = new System.Drawing.Size(300, 20);
            this.EX_ExerciseName_TextBox.TabIndex = 1;
            this.EX_ExerciseName_TextBox.TextChanged += new System.EventHandler(this.EX_ExerciseName_TextBox_TextChanged);
            // 
            // EX_SelectExercise_RadioButton
            // 
            this.EX_SelectExercise_RadioButton.AutoSize = true;
            this.EX_SelectExercise_RadioButton.Location = new System.Drawing.Point(12, 51);
            this.EX_SelectExercise_RadioButton.Name = "EX_SelectExercise_RadioButton";
            this.EX_SelectExercise_RadioButton.Size = new System.Drawing.Size(110, 17);
            this.EX_SelectExercise_RadioButton.TabIndex = 2;
            this.EX_SelectExercise_RadioButton.Text = "Select Exercise";
            this.EX_SelectExercise_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_ExerciseEdit_ComboBox
            // 
            this.EX_ExerciseEdit_ComboBox.FormattingEnabled = true;
            this.EX_ExerciseEdit_ComboBox.Location = new System.Drawing.Point(128, 49);
            this.EX_ExerciseEdit_ComboBox.Name = "EX_ExerciseEdit_ComboBox";
            this.EX_ExerciseEdit_ComboBox.Size = new System.Drawing.Size(300, 21);
            this.EX_ExerciseEdit_ComboBox.TabIndex = 3;
            // 
            // EX_Load_Button
            // 
            this.EX_Load_Button.Location = new System.Drawing.Point(434, 48);
            this.EX_Load_Button.Name = "EX_Load_Button";
            this.EX_Load_Button.Size = new System.Drawing.Size(75, 23);
            this.EX_Load_Button.TabIndex = 4;
            this.EX_Load_Button.Text = "Load";
            this.EX_Load_Button.UseVisualStyleBackColor = true;
            this.EX_Load_Button.Click += new System.EventHandler(this.EX_Load_Button_Click);
            // 
            // EX_Delete_Button
            // 
            this.EX_Delete_Button.Location = new System.Drawing.Point(515, 48);
            this.EX_Delete_Button.Name = "EX_Delete_Button";
            this.EX_Delete_Button.Size = new System.Drawing.Size(75, 23);
            this.EX_Delete_Button.TabIndex = 5;
            this.EX_Delete_Button.Text = "Delete";
            this.EX_Delete_Button.UseVisualStyleBackColor = true;
            this.EX_Delete_Button.Click += new System.EventHandler(this.EX_Delete_Button_Click);
            // 
            // EX_Rename_CheckBox
            // 
            this.EX_Rename_CheckBox.AutoSize = true;
            this.EX_Rename_CheckBox.Location = new System.Drawing.Point(12, 78);
            this.EX_Rename_CheckBox.Name = "EX_Rename_CheckBox";
            this.EX_Rename_CheckBox.Size = new System.Drawing.Size(64, 17);
            this.EX_Rename_CheckBox.TabIndex = 6;
            this.EX_Rename_CheckBox.Text = "Rename";
            this.EX_Rename_CheckBox.UseVisualStyleBackColor = true;
            this.EX_Rename_CheckBox.CheckedChanged += new System.EventHandler(this.EX_Rename_CheckBox_CheckedChanged);
            // 
            // EX_Rename_TextBox
            // 
            this.EX_Rename_TextBox.Location = new System.Drawing.Point(128, 76);
            this.EX_Rename_TextBox.Name = "EX_Rename_TextBox";
            this.EX_Rename_TextBox.Size = new System.Drawing.Size(300, 20);
            this.EX_Rename_TextBox.TabIndex = 7;
            this.EX_Rename_TextBox.TextChanged += new System.EventHandler(this.EX_Rename_TextBox_TextChanged);
            // 
            // EX_Save_Button
            // 
            this.EX_Save_Button.Location = new System.Drawing.Point(128, 102);
            this.EX_Save_Button.Name = "EX_Save_Button";
            this.EX_Save_Button.Size = new System.Drawing.Size(75, 23);
            this.EX_Save_Button.TabIndex = 8;
            this.EX_Save_Button.Text = "Save";
            this.EX_Save_Button.UseVisualStyleBackColor = true;
            this.EX_Save_Button.Click += new System.EventHandler(this.EX_Save_Button_Click);
            // 
            // EX_Target_GroupBox
            // 
            this.EX_Target_GroupBox.Controls.Add(this.EX_Chest_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Biceps_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Quadriceps_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Deltoids_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Triceps_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Hamstrings_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Traps_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Forearms_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Calves_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Lats_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Abs_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_WholeBody_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Rhomboids_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_Obliques_RadioButton);
            this.EX_Target_GroupBox.Controls.Add(this.EX_LowBack_RadioButton);
            this.EX_Target_GroupBox.Location = new System.Drawing.Point(12, 161);
            this.EX_Target_GroupBox.Name = "EX_Target_GroupBox";
            this.EX_Target_GroupBox.Size = new System.Drawing.Size(362, 188);
            this.EX_Target_GroupBox.TabIndex = 1;
            this.EX_Target_GroupBox.Text = "Target";
            // 
            // EX_Chest_RadioButton
            // 
            this.EX_Chest_RadioButton.AutoSize = true;
            this.EX_Chest_RadioButton.Checked = true;
            this.EX_Chest_RadioButton.Location = new System.Drawing.Point(12, 24);
            this.EX_Chest_RadioButton.Name = "EX_Chest_RadioButton";
            this.EX_Chest_RadioButton.Size = new System.Drawing.Size(54, 17);
            this.EX_Chest_RadioButton.TabIndex = 0;
            this.EX_Chest_RadioButton.TabStop = true;
            this.EX_Chest_RadioButton.Text = "Chest";
            this.EX_Chest_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Biceps_RadioButton
            // 
            this.EX_Biceps_RadioButton.AutoSize = true;
            this.EX_Biceps_RadioButton.Location = new System.Drawing.Point(138, 24);
            this.EX_Biceps_RadioButton.Name = "EX_Biceps_RadioButton";
            this.EX_Biceps_RadioButton.Size = new System.Drawing.Size(58, 17);
            this.EX_Biceps_RadioButton.TabIndex = 1;
            this.EX_Biceps_RadioButton.Text = "Biceps";
            this.EX_Biceps_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Quadriceps_RadioButton
            // 
            this.EX_Quadriceps_RadioButton.AutoSize = true;
            this.EX_Quadriceps_RadioButton.Location = new System.Drawing.Point(264, 24);
            this.EX_Quadriceps_RadioButton.Name = "EX_Quadriceps_RadioButton";
            this.EX_Quadriceps_RadioButton.Size = new System.Drawing.Size(82, 17);
            this.EX_Quadriceps_RadioButton.TabIndex = 2;
            this.EX_Quadriceps_RadioButton.Text = "Quadriceps";
            this.EX_Quadriceps_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Deltoids_RadioButton
            // 
            this.EX_Deltoids_RadioButton.AutoSize = true;
            this.EX_Deltoids_RadioButton.Location = new System.Drawing.Point(12, 51);
            this.EX_Deltoids_RadioButton.Name = "EX_Deltoids_RadioButton";
            this.EX_Deltoids_RadioButton.Size = new System.Drawing.Size(68, 17);
            this.EX_Deltoids_RadioButton.TabIndex = 3;
            this.EX_Deltoids_RadioButton.Text = "Deltoids";
            this.EX_Deltoids_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Triceps_RadioButton
            // 
            this.EX_Triceps_RadioButton.AutoSize = true;
            this.EX_Triceps_RadioButton.Location = new System.Drawing.Point(138, 51);
            this.EX_Triceps_RadioButton.Name = "EX_Triceps_RadioButton";
            this.EX_Triceps_RadioButton.Size = new System.Drawing.Size(64, 17);
            this.EX_Triceps_RadioButton.TabIndex = 4;
            this.EX_Triceps_RadioButton.Text = "Triceps";
            this.EX_Triceps_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Hamstrings_RadioButton
            // 
            this.EX_Hamstrings_RadioButton.AutoSize = true;
            this.EX_Hamstrings_RadioButton.Location = new System.Drawing.Point(264, 51);
            this.EX_Hamstrings_RadioButton.Name = "EX_Hamstrings_RadioButton";
            this.EX_Hamstrings_RadioButton.Size = new System.Drawing.Size(86, 17);
            this.EX_Hamstrings_RadioButton.TabIndex = 5;
            this.EX_Hamstrings_RadioButton.Text = "Hamstrings";
            this.EX_Hamstrings_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Traps_RadioButton
            // 
            this.EX_Traps_RadioButton.AutoSize = true;
            this.EX_Traps_RadioButton.Location = new System.Drawing.Point(12, 78);
            this.EX_Traps_RadioButton.Name = "EX_Traps_RadioButton";
            this.EX_Traps_RadioButton.Size = new System.Drawing.Size(54, 17);
            this.EX_Traps_RadioButton.TabIndex = 6;
            this.EX_Traps_RadioButton.Text = "Traps";
            this.EX_Traps_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Forearms_RadioButton
            // 
            this.EX_Forearms_RadioButton.AutoSize = true;
            this.EX_Forearms_RadioButton.Location = new System.Drawing.Point(138, 78);
            this.EX_Forearms_RadioButton.Name = "EX_Forearms_RadioButton";
            this.EX_Forearms_RadioButton.Size = new System.Drawing.Size(76, 17);
            this.EX_Forearms_RadioButton.TabIndex = 7;
            this.EX_Forearms_RadioButton.Text = "Forearms";
            this.EX_Forearms_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Calves_RadioButton
            // 
            this.EX_Calves_RadioButton.AutoSize = true;
            this.EX_Calves_RadioButton.Location = new System.Drawing.Point(264, 78);
            this.EX_Calves_RadioButton.Name = "EX_Calves_RadioButton";
            this.EX_Calves_RadioButton.Size = new System.Drawing.Size(58, 17);
            this.EX_Calves_RadioButton.TabIndex = 8;
            this.EX_Calves_RadioButton.Text = "Calves";
            this.EX_Calves_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Lats_RadioButton
            // 
            this.EX_Lats_RadioButton.AutoSize = true;
            this.EX_Lats_RadioButton.Location = new System.Drawing.Point(12, 105);
            this.EX_Lats_RadioButton.Name = "EX_Lats_RadioButton";
            this.EX_Lats_RadioButton.Size = new System.Drawing.Size(48, 17);
            this.EX_Lats_RadioButton.TabIndex = 9;
            this.EX_Lats_RadioButton.Text = "Lats";
            this.EX_Lats_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Abs_RadioButton
            // 
            this.EX_Abs_RadioButton.AutoSize = true;
            this.EX_Abs_RadioButton.Location = new System.Drawing.Point(138, 105);
            this.EX_Abs_RadioButton.Name = "EX_Abs_RadioButton";
            this.EX_Abs_RadioButton.Size = new System.Drawing.Size(42, 17);
            this.EX_Abs_RadioButton.TabIndex = 10;
            this.EX_Abs_RadioButton.Text = "Abs";
            this.EX_Abs_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_WholeBody_RadioButton
            // 
            this.EX_WholeBody_RadioButton.AutoSize = true;
            this.EX_WholeBody_RadioButton.Location = new System.Drawing.Point(264, 105);
            this.EX_WholeBody_RadioButton.Name = "EX_WholeBody_RadioButton";
            this.EX_WholeBody_RadioButton.Size = new System.Drawing.Size(84, 17);
            this.EX_WholeBody_RadioButton.TabIndex = 11;
            this.EX_WholeBody_RadioButton.Text = "Whole Body";
            this.EX_WholeBody_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Rhomboids_RadioButton
            // 
            this.EX_Rhomboids_RadioButton.AutoSize = true;
            this.EX_Rhomboids_RadioButton.Location = new System.Drawing.Point(12, 132);
            this.EX_Rhomboids_RadioButton.Name = "EX_Rhomboids_RadioButton";
            this.EX_Rhomboids_RadioButton.Size = new System.Drawing.Size(80, 17);
            this.EX_Rhomboids_RadioButton.TabIndex = 12;
            this.EX_Rhomboids_RadioButton.Text = "Rhomboids";
            this.EX_Rhomboids_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_Obliques_RadioButton
            // 
            this.EX_Obliques_RadioButton.AutoSize = true;
            this.EX_Obliques_RadioButton.Location = new System.Drawing.Point(138, 132);
            this.EX_Obliques_RadioButton.Name = "EX_Obliques_RadioButton";
            this.EX_Obliques_RadioButton.Size = new System.Drawing.Size(68, 17);
            this.EX_Obliques_RadioButton.TabIndex = 13;
            this.EX_Obliques_RadioButton.Text = "Obliques";
            this.EX_Obliques_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_LowBack_RadioButton
            // 
            this.EX_LowBack_RadioButton.AutoSize = true;
            this.EX_LowBack_RadioButton.Location = new System.Drawing.Point(12, 159);
            this.EX_LowBack_RadioButton.Name = "EX_LowBack_RadioButton";
            this.EX_LowBack_RadioButton.Size = new System.Drawing.Size(88, 17);
            this.EX_LowBack_RadioButton.TabIndex = 14;
            this.EX_LowBack_RadioButton.Text = "Lower Back";
            this.EX_LowBack_RadioButton.UseVisualStyleBackColor = true;
            // 
            // EX_ExerciseEquipment_GroupBox
            // 
            this.EX_ExerciseEquipment_GroupBox.Controls.Add(this.EX_ExerciseEquipment_Label);
            this.EX_ExerciseEquipment_GroupBox.Controls.Add(this.EX_ExerciseEquipment_ComboBox);
            this.EX_ExerciseEquipment_GroupBox.Location = new System.Drawing.Point(626, 12);
            this.EX_ExerciseEquipment_GroupBox.Name = "EX_ExerciseEquipment_GroupBox";
            this.EX_ExerciseEquipment_GroupBox.Size = new System.Drawing.Size(300, 55);
            this.EX_ExerciseEquipment_GroupBox.TabIndex = 2;
            this.EX_ExerciseEquipment_GroupBox.Text = "Exercise Equipment";
            // 
            // EX_ExerciseEquipment_Label
            // 
            this.EX_ExerciseEquipment_Label.AutoSize = true;
            this.EX_ExerciseEquipment_Label.Location = new System.Drawing.Point(12, 25);
            this.EX_ExerciseEquipment_Label.Name = "EX_ExerciseEquipment_Label";
            this.EX_ExerciseEquipment_Label.Size = new System.Drawing.Size(62, 13);
            this.EX_ExerciseEquipment_Label.TabIndex = 0;
            this.EX_ExerciseEquipment_Label.Text = "Equipment";
            // 
            // EX_ExerciseEquipment_ComboBox
            // 
            this.EX_ExerciseEquipment_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EX_ExerciseEquipment_ComboBox.FormattingEnabled = true;
            this.EX_ExerciseEquipment_ComboBox.Items.AddRange(new object[] {
            "BB - Barbell",
            "DB - Dumbbell",
            "EB - Exercise Ball",
            "EZ - EZ Curl Bar",
            "RE - Resistance Band",
            "MA - Machine",
            "MB - Medicine Ball",
            "JS - Jump Stretch Band",
            "NO - None",
            "BW - Body Weight",
            "OT - Other"});
            this.EX_ExerciseEquipment_ComboBox.Location = new System.Drawing.Point(88, 22);
            this.EX_ExerciseEquipment_ComboBox.Name = "EX_ExerciseEquipment_ComboBox";
            this.EX_ExerciseEquipment_ComboBox.Size = new System.Drawing.Size(200, 21);
            this.EX_ExerciseEquipment_ComboBox.TabIndex = 1;
            // 
            // EX_ImportExport_GroupBox
            // 
            this.EX_ImportExport_GroupBox.Controls.Add(this.EX_Import_Button);
            this.EX_ImportExport_GroupBox.Controls.Add(this.EX_Export_Button);
            this.EX_ImportExport_GroupBox.Location = new System.Drawing.Point(626, 79);
            this.EX_ImportExport_GroupBox.Name = "EX_ImportExport_GroupBox";
            this.EX_ImportExport_GroupBox.Size = new System.Drawing.Size(180, 56);
            this.EX_ImportExport_GroupBox.TabIndex = 3;
            this.EX_ImportExport_GroupBox.Text = "Import / Export";
            // 
            // EX_Import_Button
            // 
            this.EX_Import_Button.Location = new System.Drawing.Point(12, 21);
            this.EX_Import_Button.Name = "EX_Import_Button";
            this.EX_Import_Button.Size = new System.Drawing.Size(75, 23);
            this.EX_Import_Button.TabIndex = 0;
            this.EX_Import_Button.Text = "Import";
            this.EX_Import_Button.UseVisualStyleBackColor = true;
            this.EX_Import_Button.Click += new System.EventHandler(this.EX_Import_Button_Click);
            // 
            // EX_Export_Button
            // 
            this.EX_Export_Button.Location = new System.Drawing.Point(93, 21);
            this.EX_Export_Button.Name = "EX_Export_Button";
            this.EX_Export_Button.Size = new System.Drawing.Size(75, 23);
            this.EX_Export_Button.TabIndex = 1;
            this.EX_Export_Button.Text = "Export";
            this.EX_Export_Button.UseVisualStyleBackColor = true;
            this.EX_Export_Button.Click += new System.EventHandler(this.EX_Export_Button_Click);
            // 
            // CONFIGURATION
            // 
            this.CONFIGURATION.Controls.Add(this.CO_DataDir_Label);
            this.CONFIGURATION.Controls.Add(this.CO_DataDirectory_TextBox);
            this.CONFIGURATION.Controls.Add(this.CO_ModifyDataDir_Button);
            this.CONFIGURATION.AutoScroll = true;
            this.CONFIGURATION.Location = new System.Drawing.Point(4, 22);
            this.CONFIGURATION.Name = "CONFIGURATION";
            this.CONFIGURATION.Padding = new System.Windows.Forms.Padding(3);
            this.CONFIGURATION.Size = new System.Drawing.Size(1292, 824);
            this.CONFIGURATION.TabIndex = 7;
            this.CONFIGURATION.Text = "Configuration";
            this.CONFIGURATION.UseVisualStyleBackColor = true;
            // 
            // CO_DataDir_Label
            // 
            this.CO_DataDir_Label.AutoSize = true;
            this.CO_DataDir_Label.Location = new System.Drawing.Point(12, 15);
            this.CO_DataDir_Label.Name = "CO_DataDir_Label";
            this.CO_DataDir_Label.Size = new System.Drawing.Size(88, 13);
            this.CO_DataDir_Label.TabIndex = 0;
            this.CO_DataDir_Label.Text = "Data Directory";
            // 
            // CO_DataDirectory_TextBox
            // 
            this.CO_DataDirectory_TextBox.Location = new System.Drawing.Point(108, 12);
            this.CO_DataDirectory_TextBox.Name = "CO_DataDirectory_TextBox";
            this.CO_DataDirectory_TextBox.Size = new System.Drawing.Size(500, 20);
            this.CO_DataDirectory_TextBox.TabIndex = 1;
            // 
            // CO_ModifyDataDir_Button
            // 
            this.CO_ModifyDataDir_Button.Location = new System.Drawing.Point(614, 11);
            this.CO_ModifyDataDir_Button.Name = "CO_ModifyDataDir_Button";
            this.CO_ModifyDataDir_Button.Size = new System.Drawing.Size(75, 23);
            this.CO_ModifyDataDir_Button.TabIndex = 2;
            this.CO_ModifyDataDir_Button.Text = "Modify";
            this.CO_ModifyDataDir_Button.UseVisualStyleBackColor = true;
            // 
            // Entry
            // 
            this.Entry.HeaderText = "Entry";
            this.Entry.Name = "Entry";
            // 
            // Meal
            // 
            this.Meal.HeaderText = "Meal";
            this.Meal.Name = "Meal";
            // 
            // Exercise
            // 
            this.Exercise.HeaderText = "Food";
            this.Exercise.Name = "Exercise";
            this.Exercise.Width = 250;
            // 
            // Servings
            // 
            this.Servings.HeaderText = "Servings";
            this.Servings.Name = "Servings";
            // 
            // Fats
            // 
            this.Fats.HeaderText = "Fats";
            this.Fats.Name = "Fats";
            // 
            // Carbs
            // 
            this.Carbs.HeaderText = "Carbs";
            this.Carbs.Name = "Carbs";
            // 
            // Protein
            // 
            this.Protein.HeaderText = "Protein";
            this.Protein.Name = "Protein";
            // 
            // Calories
            // 
            this.Calories.HeaderText = "Calories";
            this.Calories.Name = "Calories";
            // 
            // Sort
            // 
            this.Sort.HeaderText = "Sort";
            this.Sort.Name = "Sort";
            this.Sort.Visible = false;
            // 
            // WO_Set
            // 
            this.WO_Set.HeaderText = "Set";
            this.WO_Set.Name = "WO_Set";
            // 
            // WO_Exercise
            // 
            this.WO_Exercise.HeaderText = "Exercise";
            this.WO_Exercise.Name = "WO_Exercise";
            this.WO_Exercise.Width = 250;
            // 
            // WO_Weight
            // 
            this.WO_Weight.HeaderText = "Weight";
            this.WO_Weight.Name = "WO_Weight";
            // 
            // WO_Reps
            // 
            this.WO_Reps.HeaderText = "Reps";
            this.WO_Reps.Name = "WO_Reps";
            // 
            // WO_Rest
            // 
            this.WO_Rest.HeaderText = "Rest";
            this.WO_Rest.Name = "WO_Rest";
            // 
            // WO_SuperSet
            // 
            this.WO_SuperSet.HeaderText = "Superset";
            this.WO_SuperSet.Name = "WO_SuperSet";
            // 
            // WO_SuperSetOrder
            // 
            this.WO_SuperSetOrder.HeaderText = "Superset Order";
            this.WO_SuperSetOrder.Name = "WO_SuperSetOrder";
            // 
            // ImportFileDialog
            // 
            this.ImportFileDialog.DefaultExt = "csv";
            this.ImportFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            this.ImportFileDialog.Title = "Import";
            // 
            // ExportFileDialog
            // 
            this.ExportFileDialog.DefaultExt = "csv";
            this.ExportFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            this.ExportFileDialog.Title = "Export";
            // 
            // VirtualTrainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 850);
            this.Controls.Add(this.VT_TabControl);
            this.Name = "VirtualTrainer";
            this.Text = "Virtual Trainer 1.0";
            this.VT_TabControl.ResumeLayout(false);
            this.BI.ResumeLayout(false);
            this.BI.PerformLayout();
            this.BI_Units_GroupBox.ResumeLayout(false);
            this.BI_Units_GroupBox.PerformLayout();
            this.BI_Gender_GroupBox.ResumeLayout(false);
            this.BI_Gender_GroupBox.PerformLayout();
            this.BI_Birthdate_GroupBox.ResumeLayout(false);
            this.BI_Birthdate_GroupBox.PerformLayout();
            this.BI_HtWtEnglish_GroupBox.ResumeLayout(false);
            this.BI_HtWtEnglish_GroupBox.PerformLayout();
            this.BI_HtWtMetric_GroupBox.ResumeLayout(false);
            this.BI_HtWtMetric_GroupBox.PerformLayout();
            this.BI_Bodyfat_GroupBox.ResumeLayout(false);
            this.BI_Bodyfat_GroupBox.PerformLayout();
            this.BI_ActivityLevel_GroupBox.ResumeLayout(false);
            this.BI_ActivityLevel_GroupBox.PerformLayout();
            this.BI_DietRatio_GroupBox.ResumeLayout(false);
            this.BI_DietRatio_GroupBox.PerformLayout();
            this.BI_CustomDietRatio_GroupBox.ResumeLayout(false);
            this.BI_CustomDietRatio_GroupBox.PerformLayout();
            this.BI_JointMeasurements_GroupBox.ResumeLayout(false);
            this.BI_JointMeasurements_GroupBox.PerformLayout();
            this.TLC.ResumeLayout(false);
            this.TLC.PerformLayout();
            this.TLC_MaxTrain_GroupBox.ResumeLayout(false);
            this.TLC_MaxTrain_GroupBox.PerformLayout();
            this.TLC_TrainingGoals_GroupBox.ResumeLayout(false);
            this.TLC_TrainingGoals_GroupBox.PerformLayout();
            this.STATS.ResumeLayout(false);
            this.STATS.PerformLayout();
            this.DIETLOG.ResumeLayout(false);
            this.DIETLOG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DO_DataGridView)).EndInit();
            this.DO_DateTime_GroupBox.ResumeLayout(false);
            this.DO_DateTime_GroupBox.PerformLayout();
            this.DO_Info_GroupBox.ResumeLayout(false);
            this.DO_Info_GroupBox.PerformLayout();
            this.DO_Action_GroupBox.ResumeLayout(false);
            this.DO_Action_GroupBox.PerformLayout();
            this.EXERCISELOG.ResumeLayout(false);
            this.EXERCISELOG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WO_DataGridView)).EndInit();
            this.WO_DateTime_GroupBox.ResumeLayout(false);
            this.WO_DateTime_GroupBox.PerformLayout();
            this.WO_Info_GroupBox.ResumeLayout(false);
            this.WO_Info_GroupBox.PerformLayout();
            this.WO_Action_GroupBox.ResumeLayout(false);
            this.WO_Action_GroupBox.PerformLayout();
            this.FOODS.ResumeLayout(false);
            this.FOODS.PerformLayout();
            this.FO_Create_GroupBox.ResumeLayout(false);
            this.FO_Create_GroupBox.PerformLayout();
            this.FO_ImportExport_GroupBox.ResumeLayout(false);
            this.FO_ImportExport_GroupBox.PerformLayout();
            this.FO_Macro_GroupBox.ResumeLayout(false);
            this.FO_Macro_GroupBox.PerformLayout();
            this.FO_NDVE_GroupBox.ResumeLayout(false);
            this.FO_NDVE_GroupBox.PerformLayout();
            this.FO_VitMin_GroupBox.ResumeLayout(false);
            this.FO_VitMin_GroupBox.PerformLayout();
            this.EXERCISES.ResumeLayout(false);
            this.EXERCISES.PerformLayout();
            this.EX_AddEditDelete_GroupBox.ResumeLayout(false);
            this.EX_AddEditDelete_GroupBox.PerformLayout();
            this.EX_Target_GroupBox.ResumeLayout(false);
            this.EX_Target_GroupBox.PerformLayout();
            this.EX_ExerciseEquipment_GroupBox.ResumeLayout(false);
            this.EX_ExerciseEquipment_GroupBox.PerformLayout();
            this.EX_ImportExport_GroupBox.ResumeLayout(false);
            this.EX_ImportExport_GroupBox.PerformLayout();
            this.CONFIGURATION.ResumeLayout(false);
            this.CONFIGURATION.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
