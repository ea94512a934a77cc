using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Security.Cryptography;

namespace Photomatix.Misc
{
    public enum EBatchAdvancedSelectionMode
    {
        AutoBracketing = 1,
        PartialSelection = 2,
        Flambient = 3
    }
}
