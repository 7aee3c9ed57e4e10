using System;
using System.Timers;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;
using PowerControlPanel.Properties;

namespace PowerControlPanel
{
    public partial class PowerSupervisorCP : Form
    {

        // Reference the communication library by making an instance of it.
        // Use private scope to protect all dll calls from outside access.
        private static PP_ComLib_Wrapper.PP_ComLib_WrapperClass pp = new PP_ComLib_Wrapper.PP_ComLib_WrapperClass();
        /// <summary>
        /// Static, so every form instance and any other class reads and writes the same value; it
        /// starts at 0.
        /// </summary>
        public static int bridgeIndex = 0;

        // Communication format for a command register.
        private enum TransType
        {
            ByteWord,    // Byte or Word command.
            Block,       // Block read or write.
            ProcessCall, // Process call.
        }

    }
}
