/*
 * Declares the Windows Forms controls of the VirtualTrainer form as private fields, grouped by
 * name prefix: BI_, TLC_, SR_, FO_, EX_, WO_, DO_ and CO_, plus the tab pages, file dialogs and
 * grid columns. Nothing here runs or assigns anything, so every field keeps the C# default of null
 * until other code sets it, and reading a control before then throws NullReferenceException.
 * Because the class is partial, these fields are visible to every declaration of VirtualTrainer.
 * Only System.Windows.Forms is imported, which is why the component container type at the top is
 * written with its full namespace.
 */
using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    public partial class VirtualTrainer : Form
    {
        /// <summary>
        /// Typed as System.ComponentModel.IContainer and fully qualified because that namespace is
        /// not imported; it stays null until assigned, so any code that disposes through it must
        /// allow for null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These two fields sit outside the Variables region; a region only folds text in the
        /// editor and has no effect on compiled code, so moving them inside changes nothing.
        /// </summary>
        private DateTimePicker BI_MeasureDate_DatePicker;
        private Label BasicInfoDateLabel;

        #region Variables

        /// <summary>
        /// The single tab container; each TabPage is its own field. The tab a control shows on
        /// depends on which page's Controls collection it is added to, not on declaration order or
        /// the grouping comments here.
        /// </summary>
        private TabControl VT_TabControl;

        // TAB 1: BASIC INFORMATION
        private TabPage BI;
        /// <summary>
        /// In Windows Forms, radio buttons that share one parent container uncheck each other.
        /// Metric and English therefore form one choice only while both sit in this group box.
        /// </summary>
        private GroupBox BI_Units_GroupBox;
        private RadioButton BI_Metric_RadioButton;
        private RadioButton BI_English_RadioButton;
        private Label BI_CurrentMeasures_Label;
        /// <summary>
        /// Two height and weight groups are declared, one per unit system: BI_Meters_TextBox and
        /// BI_KG_TextBox sit beside the metric captions, and BI_Inches_TextBox and BI_LBS_TextBox
        /// beside the English ones.
        /// </summary>
        private GroupBox BI_HtWtMetric_GroupBox;
        private Label BI_Meters_Label;
        private Label BI_Kilograms_Label;
        private GroupBox BI_HtWtEnglish_GroupBox;
        private Label BI_Inches_Label;
        private Label BI_Pounds_Label;
        /// <summary>
        /// Five activity-level radio buttons follow; like the units pair, they act as one choice
        /// only while they share this group box.
        /// </summary>
        private GroupBox BI_ActivityLevel_GroupBox;
        private RadioButton BI_VeryHeavy_RadioButton;
        private RadioButton BI_Heavy_RadioButton;
        private RadioButton BI_Moderate_RadioButton;
        private RadioButton BI_Light_RadioButton;
        private RadioButton BI_VeryLight_RadioButton;
        /// <summary>
        /// Three diet-ratio choices, with the fat, carbohydrate and protein captions and the text
        /// boxes BI_Fat_TextBox, BI_Carbs_TextBox and BI_Protein_TextBox;
        /// BI_CustomDietRatio_GroupBox is declared much further down.
        /// </summary>
        private GroupBox BI_DietRatio_GroupBox;
        private RadioButton BI_123_RadioButton;
        private RadioButton BI_124_RadioButton;
        private RadioButton BI_CustomDiet_RadioButton;
        private Label BI_Fat_Label;
        private Label BI_Carbs_Label;
        private Label BI_Protein_Label;
        /// <summary>
        /// Each joint measurement has a name label and a separate units label (for example
        /// BI_Knee_Label and BI_KneeUnits_Label), and its value lives in a matching BI_..._TextBox
        /// declared below.
        /// </summary>
        private GroupBox BI_JointMeasurements_GroupBox;
        private Label BI_Skull_Label;
        private Label BI_Knee_Label;
        private Label BI_Hips_Label;
        private Label BI_Ankle_Label;
        private Label BI_Wrist_Label;
        private Label BI_SkullUnits_Label;
        private Label BI_KneeUnits_Label;
        private Label BI_HipsUnits_Label;
        private Label BI_AnkleUnits_Label;
        private Label BI_WristUnits_Label;
        /// <summary>
        /// Four body-fat radio buttons, named as they stand, form a single selection only while
        /// they share this group box.
        /// </summary>
        private GroupBox BI_Bodyfat_GroupBox;
        private RadioButton BI_GT28_RadioButton;
        private RadioButton BI_2028_RadioButton;
        private RadioButton BI_1420_RadioButton;
        private RadioButton BI_LT14_RadioButton;
        /// <summary>
        /// TextBox.Text is always a string, so any numeric use of these fields needs parsing;
        /// int.Parse or double.Parse throw FormatException on empty or non-numeric text, while
        /// TryParse returns false instead.
        /// </summary>
        private TextBox BI_Knee_TextBox;
        private TextBox BI_Hips_TextBox;
        private TextBox BI_Ankle_TextBox;
        private TextBox BI_Wrist_TextBox;
        private TextBox BI_Meters_TextBox;
        private TextBox BI_Skull_TextBox;
        private TextBox BI_Neck_TextBox;
        private TextBox BI_Chest_TextBox;
        private TextBox BI_Waist_TextBox;
        private TextBox BI_Arm_TextBox;
        private TextBox BI_KG_TextBox;
        private TextBox BI_LBS_TextBox;
        private TextBox BI_Inches_TextBox;
        private TextBox BI_Calf_TextBox;
        private TextBox BI_Thigh_TextBox;
        private TextBox BI_Fat_TextBox;
        private TextBox BI_Protein_TextBox;
        private TextBox BI_Carbs_TextBox;
        private Label BI_Joints_Label;

        // TAB 2: TRAINING LOAD CALCULATOR
        private TabPage TLC;
        /// <summary>
        /// Training load inputs are a weight text box and a reps combo box with a calculate button;
        /// TLC_1RMvalue_Label, TLC_UpperBoundValue_Label and TLC_LowBoundValue_Label each pair with
        /// a caption label of the same stem.
        /// </summary>
        private GroupBox TLC_MaxTrain_GroupBox;
        private ComboBox TLC_Reps_ComboBox;
        private Label TLC_LowBoundValue_Label;
        private Label TLC_LowBound_Label;
        private Label TLC_UpperBoundValue_Label;
        private Label TLC_UpperBound_Label;
        private Label TLC_1RMvalue_Label;
        private Label TLC_1RM_Label;
        private Label TLC_Reps_Label;
        private TextBox TLC_Weight_TextBox;
        private Label TLC_Weight_Label;
        private Button TLC_Calculate_Button;
        /// <summary>
        /// Three training-goal radio buttons; only one stays checked when they share this group
        /// box.
        /// </summary>
        private GroupBox TLC_TrainingGoals_GroupBox;
        private RadioButton TLC_MuscleGrowth_RadioButton;
        private RadioButton TLC_MuscleEndurance_RadioButton;
        private RadioButton TLC_MaxStrength_RadioButton;

        // TAB 3: EXERCISE STATISTICS
        private TabPage STATS;

        /// <summary>
        /// These BI_ fields, birthdate, gender, the save button and the body-part captions, are
        /// declared after the TAB 3 comment, but that placement has no effect on where they appear.
        /// </summary>
        private GroupBox BI_Birthdate_GroupBox;
        private DateTimePicker BI_Birthdate_DatePicker;
        private GroupBox BI_Gender_GroupBox;
        private RadioButton BI_Female_RadioButton;
        private RadioButton BI_Male_RadioButton;
        private Button BI_Save_Button;
        private Label BI_NeckUnits_Label;
        private Label BI_Neck_Label;
        private Label BI_ChestUnits_Label;
        private Label BI_Chest_Label;
        private Label BI_UpperArmUnits_Label;
        private Label BI_UpperArm_Label;
        private Label BI_WaistUnits_Label;
        private Label BI_Waist_Label;
        private Label BI_CalfUnits_Label;
        private Label BI_Calf_Label;
        private Label BI_ThighUnits_Label;
        private Label BI_Thigh_Label;
        /// <summary>
        /// SR_ labels come in sets sharing one stem, usually a plain label, a Text label and a
        /// Units label (for example SR_TDCE_Label, SR_TDCEText_Label and SR_TDCEUnits_Label); low
        /// and high pairs exist for calories, carbohydrates, fats and protein.
        /// </summary>
        private Label SR_LastSaveDateText_Label;
        private Label SR_LastSaveDate_Label;
        private Label SR_TDCEText_Label;
        private Label SR_TDCE_Label;
        private Label SR_LowCal_Label;
        private Label SR_TDCEUnits_Label;
        private Label SR_LowCalText_Label;
        private Label SR_LowCalUnits_Label;
        private Label SR_HighCalUnits_Label;
        private Label SR_HighCalText_Label;
        private Label SR_HighCal_Label;
        private Label SR_CarbLowUnits_Label;
        private Label SR_CarbLowText_Label;
        private Label SR_CarbLow_Label;
        private Label SR_Carbohydrates_Label;
        private Label SR_CarbHighUnits_Label;
        private Label SR_CarbHighText_Label;
        private Label SR_CarbHigh_Label;
        private Label SR_FatsHighUnits_Label;
        private Label SR_FatsHighText_Label;
        private Label SR_FatsHigh_Label;
        private Label SR_FatsLowUnits_Label;
        private Label SR_FatsLowText_Label;
        private Label SR_FatsLow_Label;
        private Label SR_Fats_Label;
        private Label SR_ProHighUnits_Label;
        private Label SR_ProHighText_Label;
        private Label SR_ProHigh_Label;
        private Label SR_ProLowUnits_Label;
        private Label SR_ProLowText_Label;
        private Label SR_ProLow_Label;
        private Label SR_Protein_Label;
        private Label SR_BMICat_Label;
        private Label SR_BMIText_Label;
        private Label SR_BMI_Label;
        /// <summary>
        /// SR_Ideal_Label and SR_Current_Label pair with per-measure Ideal and Current labels for
        /// neck, chest, arm, waist, thigh and calf declared just below.
        /// </summary>
        private Label SR_Ideal_Label;
        private Label SR_Current_Label;
        private Label SR_Chest_Label;
        private Label SR_Neck_Label;
        private Label SR_UpperArm_Label;
        private Label SR_Calf_Label;
        private Label SR_Thigh_Label;
        private Label SR_Waist_Label;
        private Label SR_NeckIdeal_Label;
        private Label SR_NeckCurrent_Label;
        private Label SR_ChestCurrent_Label;
        private Label SR_ChestIdeal_Label;
        private Label SR_CalfIdeal_Label;
        private Label SR_CalfCurrent_Label;
        private Label SR_ThighIdeal_Label;
        private Label SR_ThighCurrent_Label;
        private Label SR_WaistIdeal_Label;
        private Label SR_WaistCurrent_Label;
        private Label SR_ArmIdeal_Label;
        private Label SR_ArmCurrent_Label;
        private Label SR_MaxHeartRateText_Label;
        private Label SR_MaxHeartRate_Label;
        /// <summary>
        /// DIETLOG and EXERCISELOG are only TabPage fields; no controls in this class carry those
        /// words as a prefix.
        /// </summary>
        private TabPage DIETLOG;
        private TabPage EXERCISELOG;

        // TAB 5: FOOD DATABASE
        private TabPage FOODS;
        /// <summary>
        /// Food records are created by choosing FO_Create_RadioButton and typing into
        /// FO_New_TextBox, or edited by choosing FO_Edit_RadioButton and picking from
        /// FO_Edit_ComboBox. Save, Delete and Load buttons act on them, and FO_Rename_CheckBox with
        /// FO_Rename_TextBox appear further down.
        /// </summary>
        private GroupBox FO_Create_GroupBox;
        private Button FO_Save_Button;
        private Button FO_Delete_Button;
        private Button FO_Load_Button;
        private ComboBox FO_Edit_ComboBox;
        private TextBox FO_New_TextBox;
        private RadioButton FO_Create_RadioButton;
        private RadioButton FO_Edit_RadioButton;
        private Label FO_ServingUnits_Label;
        private Label FO_ServingSize_Label;
        private Label FO_ProteinG_Label;
        private Label FO_Protein_Label;
        private Label FO_CarbohydratesG_Label;
        private Label FO_SugarsG_Label;
        private Label FO_FiberG_Label;
        private Label FO_Sugars_Label;
        private Label FO_Fiber_Label;
        private Label FO_Carbohydrates_Label;
        private Label FO_SodiumMG_Label;
        private Label FO_CholesterolMG_Label;
        private Label FO_Sodium_Label;
        private Label FO_Cholesterol_Label;
        private Label FO_MonounsaturatedFatG_Label;
        private Label FO_PolyunsaturatedFatG_Label;
        private Label FO_FatG_Label;
        private Label FO_TransFatG_Label;
        private Label FO_SaturatedFatG_Label;
        private Label FO_MonounsaturatedFat_Label;
        private Label FO_PolyunsaturatedFat_Label;
        private Label FO_TransFat_Label;
        private Label FO_SaturatedFat_Label;
        private Label FO_Fat_Label;
        /// <summary>
        /// The food labels carry their units in their names: G and MG suffixes in the macro group,
        /// Percent in the vitamin and mineral labels, and MG or MCG in the FO_NDVE_GroupBox labels.
        /// </summary>
        private GroupBox FO_Macro_GroupBox;
        private GroupBox FO_VitMin_GroupBox;
        private Label FO_VitC_Percent_Label;
        private Label FO_VitA_Percent_Label;
        private Label FO_VitC_Label;
        private Label FO_VitA_Label;
        private Label FO_Iron_Percent_Label;
        private Label FO_Calcium_Percent_Label;
        private Label FO_Iron_Label;
        private Label FO_Calcium_Label;
        /// <summary>
        /// EX_ fields mirror the FO_ pattern: add or select radio buttons, a name text box, an edit
        /// combo box, Save, Load and Delete buttons, and EX_Rename_CheckBox with EX_Rename_TextBox
        /// further down.
        /// </summary>
        private TabPage EXERCISES;
        private Button EX_Delete_Button;
        private Button EX_Load_Button;
        private Button EX_Save_Button;
        private ComboBox EX_ExerciseEdit_ComboBox;
        private RadioButton EX_SelectExercise_RadioButton;
        private RadioButton EX_AddExercise_RadioButton;
        private TextBox EX_ExerciseName_TextBox;
        private GroupBox EX_AddEditDelete_GroupBox;
        /// <summary>
        /// Fifteen target radio buttons are declared, counting EX_WholeBody_RadioButton further
        /// down; they exclude one another only if all of them are children of this group box.
        /// </summary>
        private GroupBox EX_Target_GroupBox;
        private RadioButton EX_Chest_RadioButton;
        private RadioButton EX_Deltoids_RadioButton;
        private RadioButton EX_Quadriceps_RadioButton;
        private RadioButton EX_Biceps_RadioButton;
        private RadioButton EX_Forearms_RadioButton;
        private RadioButton EX_Hamstrings_RadioButton;
        private RadioButton EX_Triceps_RadioButton;
        private RadioButton EX_LowBack_RadioButton;
        private RadioButton EX_Lats_RadioButton;
        private RadioButton EX_Rhomboids_RadioButton;
        private RadioButton EX_Traps_RadioButton;
        private RadioButton EX_Calves_RadioButton;
        private RadioButton EX_Obliques_RadioButton;
        private RadioButton EX_Abs_RadioButton;
        private Label FO_ThiaminB1_Percent_Label;
        private Label FO_VitaminK_Percent_Label;
        private Label FO_ThiaminB1_Label;
        private Label FO_VitaminK_Label;
        private Label FO_VitaminE_Percent_Label;
        private Label FO_VitaminD_Percent_Label;
        private Label FO_VitaminE_Label;
        private Label FO_VitaminD_Label;
        private Label FO_RiboflavinB2_Percent_Label;
        private Label FO_RiboflavinB2_Label;
        private Label FO_NiacinB3_Percent_Label;
        private Label FO_NiacinB3_Label;
        private Label FO_Iodine_Percent_Label;
        private Label FO_Iodine_Label;
        private Label FO_Phosphorus_Percent_Label;
        private Label FO_Phosphorus_Label;
        private Label FO_Copper_Percent_Label;
        private Label FO_Copper_Label;
        private Label FO_Selenium_Percent_Label;
        private Label FO_Potassium_Percent_Label;
        private Label FO_Selenium_Label;
        private Label FO_Potassium_Label;
        private Label FO_Zinc_Percent_Label;
        private Label FO_Magnesium_Percent_Label;
        private Label FO_Zinc_Label;
        private Label FO_Magnesium_Label;
        private Label label9;
        private Label FO_Molybdenum_Percent_Label;
        private Label FO_Chloride_Label;
        private Label FO_Molybdenum_Label;
        private Label FO_Chromium_Percent_Label;
        private Label FO_Manganese_Percent_Label;
        private Label FO_Chromium_Label;
        private Label FO_Manganese_Label;
        private Label FO_VitaminB12_Percent_Label;
        private Label FO_VitaminB12_Label;
        private Label FO_FolicAcidB9_Percent_Label;
        private Label FO_FolicAcidB9_Label;
        private Label FO_BiotinB7_Percent_Label;
        private Label FO_BiotinB7_Label;
        private Label FO_VitaminB6_Percent_Label;
        private Label FO_VitaminB6_Label;
        private Label FO_PantAcidB5_Percent_Label;
        private Label FO_PantAcidB5_Label;
        private GroupBox FO_NDVE_GroupBox;
        private Label FO_Lycopene_MCG_Label;
        private Label FO_Lycopene_Label;
        private Label FO_Lutein_MCG_Label;
        private Label FO_Vandium_MCG_Label;
        private Label FO_Lutein_Label;
        private Label FO_Vanadium_Label;
        private Label FO_Silicon_MG_Label;
        private Label FO_Tin_MCG_Label;
        private Label FO_Silicon_Label;
        private Label FO_Tin_Label;
        private Label FO_Nickel_MCG_Label;
        private Label FO_Boron_MCG_Label;
        private Label FO_Nickel_Label;
        private Label FO_Boron_Label;
        /// <summary>
        /// The grid columns are separate fields declared later; a column appears only in a grid
        /// whose Columns collection holds it.
        /// </summary>
        private DataGridView DO_DataGridView;
        private CheckBox FO_Rename_CheckBox;
        private TextBox FO_Rename_TextBox;
        private TextBox EX_Rename_TextBox;
        private CheckBox EX_Rename_CheckBox;
        private GroupBox EX_ExerciseEquipment_GroupBox;
        private ComboBox EX_ExerciseEquipment_ComboBox;
        private Label EX_ExerciseEquipment_Label;
        /// <summary>
        /// Workout entry has an exercise combo box, superset and superset-order combo boxes, and
        /// the action radio buttons Add, Edit, Delete, Insert and Swap. Each action has its own set
        /// combo box: WO_AddSets, WO_EditSet, WO_InsertSet, WO_DeleteSet, and WO_SwapSet1 with
        /// WO_SwapSet2 for the two sets of a swap.
        /// </summary>
        private ComboBox WO_Exercise_ComboBox;
        private Label WO_AddExercise_Label;
        private ComboBox WO_SuperSet_ComboBox;
        private Label WO_SuperSet_Label;
        private ComboBox WO_SuperSetOrder_ComboBox;
        private Label WO_SuperSetOrder_Label;
        private RadioButton WO_Add_RadioButton;
        private RadioButton WO_Edit_RadioButton;
        private RadioButton WO_Delete_RadioButton;
        private DataGridView WO_DataGridView;
        /// <summary>
        /// The WO_ action radio buttons uncheck each other only when they all share this group box
        /// as parent.
        /// </summary>
        private GroupBox WO_Action_GroupBox;
        private RadioButton WO_Insert_RadioButton;
        private Button WO_Submit_Button;
        private Label WO_Date_Label;
        /// <summary>
        /// The performance date comes from this picker, while begin and end times are split into
        /// separate hour, minute and second combo boxes with separator labels, so a full time must
        /// be assembled from three selections.
        /// </summary>
        private DateTimePicker WO_PerfDate_DTP;
        private GroupBox WO_Info_GroupBox;
        private RadioButton WO_Swap_RadioButton;
        private Label WO_Weight_Label;
        private TextBox WO_Weight_TextBox;
        private Label WO_Reps_Label;
        private TextBox WO_Reps_TextBox;
        private Label WO_Rest_Label;
        private TextBox WO_Rest_TextBox;
        private Label WO_SwapSet2_Label;
        private ComboBox WO_SwapSet2_ComboBox;
        private Label WO_SwapSet1_Label;
        private ComboBox WO_SwapSet1_ComboBox;
        /// <summary>
        /// WO_Save_Button and WO_Submit_Button are two distinct buttons and can carry different
        /// handlers.
        /// </summary>
        private Button WO_Save_Button;
        private Label WO_AddSets_Label;
        private ComboBox WO_AddSets_ComboBox;
        private Label WO_EditSet_Label;
        private ComboBox WO_EditSet_ComboBox;
        private Label WO_InsertSet_Label;
        private ComboBox WO_InsertSet_ComboBox;
        private Label WO_DeleteSet_Label;
        private ComboBox WO_DeleteSet_ComboBox;
        /// <summary>
        /// DO_ fields mirror the WO_ action layout: Add, Edit, Delete, Insert and Swap radio
        /// buttons, each with its own combo box, plus food, meal, servings and meal-time inputs.
        /// </summary>
        private Button DO_Save_Button;
        private Label DO_Date_Label;
        private DateTimePicker DO_ConsumeDate_DTP;
        private GroupBox DO_Info_GroupBox;
        private Label DO_Food_Label;
        private ComboBox DO_Food_ComboBox;
        private GroupBox DO_Action_GroupBox;
        private Label DO_Delete_Label;
        private ComboBox DO_Delete_ComboBox;
        private Label DO_Insert_Label;
        private ComboBox DO_Insert_ComboBox;
        private Label DO_Edit_Label;
        private ComboBox DO_Edit_ComboBox;
        private Label DO_Servings_Label;
        private Label DO_Swap2_Label;
        private ComboBox DO_Swap2_ComboBox;
        private Button DO_Submit_Button;
        private Label DO_Swap1_Label;
        private ComboBox DO_Swap1_ComboBox;
        private RadioButton DO_Edit_RadioButton;
        private RadioButton DO_Delete_RadioButton;
        private RadioButton DO_Insert_RadioButton;
        private RadioButton DO_Swap_RadioButton;
        private RadioButton DO_Add_RadioButton;
        private TextBox DO_Servings_TextBox;
        /// <summary>
        /// Workout messages go to this text box; the diet side has its own DO_Message_TextBox at
        /// the end of the list.
        /// </summary>
        private TextBox WO_Message_TextBox;
        private RadioButton EX_WholeBody_RadioButton;
        private GroupBox FO_ImportExport_GroupBox;
        /// <summary>
        /// One OpenFileDialog and one SaveFileDialog field are declared. ShowDialog returns a
        /// DialogResult, and FileName is meaningful only after the result is OK.
        /// </summary>
        private OpenFileDialog ImportFileDialog;
        private SaveFileDialog ExportFileDialog;
        private GroupBox EX_ImportExport_GroupBox;
        private Button EX_Export_Button;
        private Button EX_Import_Button;
        private Label DO_Meal_Label;
        private ComboBox DO_Meal_ComboBox;
        /// <summary>
        /// A DataGridViewColumn can belong to only one DataGridView at a time; adding one that is
        /// already in another grid throws InvalidOperationException.
        /// </summary>
        private DataGridViewTextBoxColumn Entry;
        private DataGridViewTextBoxColumn Meal;
        private DataGridViewTextBoxColumn Exercise;
        private DataGridViewTextBoxColumn Servings;
        private DataGridViewTextBoxColumn Fats;
        private DataGridViewTextBoxColumn Carbs;
        private DataGridViewTextBoxColumn Protein;
        private DataGridViewTextBoxColumn Calories;
        private Label WO_WorkoutNumber_Label;
        private ComboBox WO_WorkoutNumber_ComboBox;
        /// <summary>
        /// Each time part is a separate combo box whose selection may be null if nothing is chosen,
        /// so code that combines hour, minute and second must handle a missing part.
        /// </summary>
        private ComboBox WO_BeginHR_ComboBox;
        private Label WO_BeginTime_Label;
        private ComboBox WO_BeginMin_ComboBox;
        private Label WO_BeginMinSecSep_Label;
        private Label WO_BeginHRMinSep_Label;
        private ComboBox WO_BeginSec_ComboBox;
        private Label WO_EndMinSecSep_Label;
        private Label WO_EndHRMinSep_Label;
        private ComboBox WO_EndSec_ComboBox;
        private ComboBox WO_EndMin_ComboBox;
        private ComboBox WO_EndHR_ComboBox;
        private Label WO_EndTime_Label;
        private Label DO_MinSecSep_Label;
        private Label DO_HrMinSep_Label;
        private ComboBox DO_MealSec_ComboBox;
        private ComboBox DO_MealMin_ComboBox;
        private ComboBox DO_MealHr_ComboBox;
        private Label DO_MealTime_Label;
        /// <summary>
        /// Seven WO_ columns cover set, exercise, weight, reps, rest, superset and superset order.
        /// </summary>
        private DataGridViewTextBoxColumn WO_Set;
        private DataGridViewTextBoxColumn WO_Exercise;
        private DataGridViewTextBoxColumn WO_Weight;
        private DataGridViewTextBoxColumn WO_Reps;
        private DataGridViewTextBoxColumn WO_Rest;
        private DataGridViewTextBoxColumn WO_SuperSet;
        private DataGridViewTextBoxColumn WO_SuperSetOrder;
        private Label WO_RestUnits_Label;
        /// <summary>
        /// A body-part filter combo box sits beside the workout exercise selector.
        /// </summary>
        private ComboBox WO_BodypartFilter_ComboBox;
        private Label WO_BodypartFilter_Label;
        private GroupBox WO_DateTime_GroupBox;
        private GroupBox DO_DateTime_GroupBox;
        private Label DO_ServingSize_Label;
        private Label DO_ServingSizeNumber_Label;
        private Label DO_ServingSizeUnits_Label;
        private GroupBox BI_CustomDietRatio_GroupBox;
        /// <summary>
        /// The configuration page holds a data directory text box and a button to modify it.
        /// </summary>
        private TabPage CONFIGURATION;
        private Label CO_DataDir_Label;
        private Button CO_ModifyDataDir_Button;
        private TextBox CO_DataDirectory_TextBox;
        private TextBox DO_Message_TextBox;

        #endregion Variables
    } // class VirtualTrainer
} // namespace Virtual_Trainer_1._0
