/*
 * Reports a grid data error by showing its column and row indexes in a message box.
 */
using System.Windows.Forms;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void WO_DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            MessageBox.Show("Error at column " + e.ColumnIndex + " in row " + e.RowIndex);
        }
    }
}
