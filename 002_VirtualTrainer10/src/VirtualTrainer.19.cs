using System;
using System.Windows.Forms;
using static Virtual_Trainer_1._0.Global;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
    }
}
