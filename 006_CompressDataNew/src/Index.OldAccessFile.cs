/*
 * Adds one static flag to the Index form, initially false.
 */
using System;
using System.Windows.Forms;

namespace CompressDataNew
{
    public partial class Index : Form
    {
        /// <summary>
        /// Static, so every Index instance shares one value.
        /// </summary>
        public static bool IsOldAccessFile = false;

    }
}
