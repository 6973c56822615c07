namespace JalmeZa.Forms
{
    using System.Windows.Forms;

    public partial class KjoyConf : Form
    {
        /// <summary>
        /// The baud rate.
        /// </summary>
        public static int[] BaudRate = { 4800, 9600, 19200, 38400, 57600, 115200 };
    }
}
