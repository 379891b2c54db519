using System;
using System.Drawing;
using System.Windows.Forms;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
    }
}
