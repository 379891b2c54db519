using System;
using static Virtual_Trainer_1._0.Global;
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
    }
}
