using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace JalmeZa.Forms
{
    public partial class MagaConf : Form
    {
        /// <summary>
        /// Offered serial speeds in bits per second, ascending.
        /// </summary>
        public static int[] BaudRate = new int[6] { 4800, 9600, 19200, 38400, 57600, 115200 };
    }
}
