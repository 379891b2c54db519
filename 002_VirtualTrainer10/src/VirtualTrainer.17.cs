/*
 * Replaces the equipment list with the lines of the equipment file, keeping the current items when
 * the file or its folder is not found or the first line is empty.
 */
using System.IO;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void LoadExerciseEquipment() {
            string[] lv_equipment = new string[1];
            byte lv_loop = 0;
            lv_equipment[0] = string.Empty;
            try { lv_equipment = File.ReadAllLines(Global.gc_ex_dirname + Global.gc_ex_equip_filename); }
            catch (DirectoryNotFoundException) { }
            catch (FileNotFoundException) { }
            if (lv_equipment.Length > 0 && lv_equipment[0].Length > 0) {
                EX_ExerciseEquipment_ComboBox.Items.Clear();
                // The byte counter would wrap past 255, so this cap keeps the loop finite and
                // limits the list to 255 lines.
                while (lv_loop < lv_equipment.Length && lv_loop < 255) {
                    EX_ExerciseEquipment_ComboBox.Items.Add(lv_equipment[lv_loop]);
                    lv_loop++;
                }
            }
        }
    }
}
