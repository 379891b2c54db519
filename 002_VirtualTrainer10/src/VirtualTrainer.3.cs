using System.IO;
using static Virtual_Trainer_1._0.Global;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// Loads serving units from the units file, keeping the current list items when the file or
        /// folder is missing or the first line is empty.
        /// </summary>
        private void LoadFoodUnits() {
            string[] lv_units = new string[1];
            byte lv_loop = 0;
            lv_units[0] = string.Empty;
            try { lv_units = File.ReadAllLines(gc_fo_dirname + gc_fo_units_filename); }
            catch (DirectoryNotFoundException) { }
            catch (FileNotFoundException) { }
            if (lv_units.Length > 0 && lv_units[0].Length > 0) {
                FO_ServingUnits_ComboBox.Items.Clear();
                // The byte counter stops at 255 lines so it can never wrap back to zero and loop
                // forever.
                while (lv_loop < lv_units.Length && lv_loop < 255) {
                    FO_ServingUnits_ComboBox.Items.Add(lv_units[lv_loop]);
                    lv_loop++;
                }
            }
        }
    }
}
